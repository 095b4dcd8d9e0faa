/*
 * Holds sort columns as an ordered list of name/direction pairs. AddSort appends, so the first
 * column added has the highest priority. The indexer and Count give read-only access.
 */
using System;
using System.Collections.Generic;

namespace velvoVik.Grid
{
    /// <summary>
    /// Список сортировки: столбцы в порядке приоритета, каждый со своим направлением
    /// </summary>
    [Serializable]
    public class DorlarenDataSort
    {
        private List<DorlarenDataSortItem> _sortItems = new List<DorlarenDataSortItem>();

        public DorlarenDataSortItem this[int index]
        {
            get
            {
                return _sortItems[index];
            }
        }

        public int Count
        {
            get
            {
                return _sortItems.Count;
            }
        }

        public void AddSort(string columnName, DorlarenDataSortDirection direction)
        {
            // Duplicates are not checked. Adding the same column twice keeps both entries, in
            // order.
            _sortItems.Add(new DorlarenDataSortItem(columnName, direction));
        }
    }
}
