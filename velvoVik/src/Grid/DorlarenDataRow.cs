/*
 * Holds one grid row as a list of cell values in the column order of its owning table; name
 * lookups and Delete go through that table. Rows are created only by the table. Because the
 * indexers refuse null, an empty cell holds DBNull.Value. The table reads the select flag when it
 * builds its view and collects selected rows.
 */
using System;
using System.Collections.Generic;

namespace velvoVik.Grid
{
    [Serializable]
    public class DorlarenDataRow
    {
        protected DorlarenDataTable _dataTable;
        protected List<Object> _element = new List<object>();
        protected bool _isSelect = false;
        protected List<Object> _originalElement = null;

        protected DorlarenDataRow() { }

        public void Delete()
        {
            // Removes the row from the table's full list only, and the table's view is not rebuilt
            // here.
            _dataTable.DeleteRow(this);
        }

        /// <summary>
        /// Начало изменения строки: запоминаются значения до изменения
        /// </summary>
        public void BeginEdit()
        {
            _originalElement = new List<object>(_element);
        }

        /// <summary>
        /// Конец изменения строки: изменения принимаются, запомненные значения отбрасываются
        /// </summary>
        public void EndEdit()
        {
            _originalElement = null;
        }

        public object this[int elementIndex]
        {
            get
            {
                return _element[elementIndex];
            }
            set
            {
                // Because null is refused, DBNull.Value is the only way to store an empty cell.
                if (value == null)
                {
                    throw new Exception("Элемент строки не может быть null");
                }
                _element[elementIndex] = value;
            }
        }

        public object this[string columnName]
        {
            get
            {
                // The table trims and lower-cases the name. An unknown name gives index -1, which
                // makes the list throw ArgumentOutOfRangeException.
                return _element[_dataTable.GetColumnIndexFromColumnName(columnName)];
            }
            set
            {
                if (value == null)
                {
                    throw new Exception("Элемент строки не может быть null");
                }
                _element[_dataTable.GetColumnIndexFromColumnName(columnName)] = value;
            }
        }

        public bool ContainsColumn(string columnName)
        {
            return _dataTable.ContainsColumn(columnName);
        }

        public bool isSelect
        {
            get
            {
                return _isSelect;
            }
            set
            {
                _isSelect = value;
            }
        }
        public DorlarenDataTable Table
        {
            get
            {
                return _dataTable;
            }
        }
    }
}
