/*
 * ASC has value zero, the reverse of DorlarenDataSortDirection, so a numeric cast between the two
 * swaps ASC and DESC.
 */
namespace velvoVik.Grid {
    /// <summary>
    /// направление сортировки столбца
    /// </summary>
    internal enum DorlarenSortDirection { 
        ASC,
        DESC,
        NONE
    }
}
