/*
 * Display sort direction; DESC comes first, so it has value zero.
 */
namespace velvoVik.Grid {
    /// <summary>
    /// направление столбца на отображение
    /// </summary>
    public enum DorlarenDataSortDirection { 
        DESC,
        ASC,
        NONE
    }
}
