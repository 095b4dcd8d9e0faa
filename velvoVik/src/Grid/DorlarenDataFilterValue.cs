/*
 * Holds one filter condition: the column name, the compared value, the operation and a display
 * name, all fixed once the object is built. The constructor is internal, so conditions are created
 * through DorlarenDataFilter.AddFilter. It rejects a null value with an exception that asks for
 * DBNull.Value instead.
 */
using System;


namespace velvoVik.Grid
{
    [Serializable]
    public class DorlarenDataFilterValue
    {
        private DorlarenFilterOperation _filterOperation;
        private string _columnName = string.Empty;
        private object _value = string.Empty;
        private string _columnRusName = string.Empty;

        internal DorlarenDataFilterValue(string columnName, object value, DorlarenFilterOperation filterOperation, string columnRusName)
        {
            if (value == null)
            {
                throw new Exception("Элемент Фильтра не может быть null, используйте DBNull.Value");
            }
            // Stored trimmed and lowercased, e.g. " Name " becomes "name", which is the form
            // GetStringFilter writes.
            this._columnName = columnName.Trim().ToLower();
            this._value = value;
            this._filterOperation = filterOperation;
            this._columnRusName = columnRusName;
        }

        public object Value
        {
            get { return _value; }
        }

        public string ColumnName
        {
            get { return _columnName; }
        }

        public DorlarenFilterOperation FilterOperation
        {
            get { return _filterOperation; }
        }

        public string ColumnRusName
        {
            get
            {
                return _columnRusName;
            }
        }
    }
}
