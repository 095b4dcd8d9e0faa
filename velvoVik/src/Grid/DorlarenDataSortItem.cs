/*
 * A fixed pair of a column name and a sort direction, readable through two getters. Only code in
 * the same assembly can create one, because the constructor is internal; DorlarenDataSort.AddSort
 * is one such caller.
 */
using System;

namespace velvoVik.Grid
{
    /// <summary>
    /// Один столбец сортировки и его направление
    /// </summary>
    [Serializable]
    public class DorlarenDataSortItem
    {
        private string _columnName = string.Empty;
        private DorlarenDataSortDirection _direction;

        internal DorlarenDataSortItem(string columnName, DorlarenDataSortDirection direction)
        {
            // A null column name is stored as given and replaces the empty-string default.
            _columnName = columnName;
            _direction = direction;
        }

        public string ColumnName
        {
            get { return _columnName; }
        }

        public DorlarenDataSortDirection Direction
        {
            get { return _direction; }
        }
    }
}
