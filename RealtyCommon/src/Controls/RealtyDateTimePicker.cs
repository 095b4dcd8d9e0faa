/*
 * A date-time picker bound to one named column that copies its value to and from a data row and
 * adds or restores a filter condition. Every data method does nothing while ColumnName is empty.
 * The picker's null state maps to DBNull in rows and filters. Setting FilterOperation to None
 * turns off both filter methods. NeedFill, Caption and TabIndex are implemented explicitly and
 * forward to the base control.
 */
using System;
using velvoVik.Grid;
using velvoVik;
using velvoVik.Editors;

namespace RealtyCommon.Controls
{
    public class RealtyDateTimePicker : DorlarenDateTimePicker, IRealtyFindControl, IRealtyEditControl, IRealtyControl
    {
        private string _columnName = string.Empty;
        public string ColumnName
        {
            set { _columnName = value; }
            get { return _columnName; }
        }

        private string _columnRusName = string.Empty;
        public string ColumnRusName
        {
            set { _columnRusName = value; }
            get { return _columnRusName; }
        }

        private DorlarenFilterOperation _filterOperation = DorlarenFilterOperation.Equal;
        public DorlarenFilterOperation FilterOperation
        {
            set { _filterOperation = value; }
            get { return _filterOperation; }
        }

        public void ClearValue()
        {
            Clear();
        }

        public void SetValueToRow(DorlarenDataRow row)
        {
            // These ifs have no braces, so the else belongs to the IsNull test, and an empty
            // column name writes nothing at all.
            if (!string.IsNullOrEmpty(_columnName))
                if (IsNull)
                    row[_columnName] = System.DBNull.Value;
                else
                    row[_columnName] = Value;
        }

        public void GetValueFromRow(DorlarenDataRow row)
        {
            // A DBNull cell clears the picker, and any other value goes through
            // Convert.ToDateTime, which raises an exception for a value it cannot convert.
            if (!string.IsNullOrEmpty(_columnName))
                if (row[_columnName] == System.DBNull.Value)
                    Clear();
                else
                    Value = Convert.ToDateTime(row[_columnName]);
        }

        public void AddToFilter(DorlarenDataFilter filter)
        {
            // A condition is added only when a column is bound, a date is set and the operation is
            // not None.
            if (!string.IsNullOrEmpty(_columnName))
                if (!IsNull)
                    if (_filterOperation != DorlarenFilterOperation.None)
                    {
                        filter.AddFilter(_columnName, Value, _filterOperation, _columnRusName);
                    }
        }

        public void SetValueFromFilter(DorlarenDataFilter filter)
        {
            if (!string.IsNullOrEmpty(_columnName))
                if (_filterOperation != DorlarenFilterOperation.None)
                    for (int i = 0; i < filter.Count; i++)
                        if (filter[i].ColumnName == _columnName.Trim().ToLower() && filter[i].FilterOperation == _filterOperation)
                        {
                            if (filter[i].Value == System.DBNull.Value)
                                Clear();
                            else
                            {
                                Value = Convert.ToDateTime(filter[i].Value);
                                SetValue();
                            }
                            // The search stops at the first match, so later entries for the same
                            // column and operation are ignored; if nothing matches, the picker
                            // keeps its current value.
                            return;
                        }
        }

        #region IRealtyEditControl Members

        /// <summary>
        /// Explicit implementation that reads and writes the base control's NeedFill flag, so the
        /// interface and the control share one value.
        /// </summary>
        bool IRealtyEditControl.NeedFill
        {
            get
            {
                return base.NeedFill;
            }
            set
            {
                base.NeedFill = value;
            }
        }

        #endregion

        #region IRealtyControl Members

        string RealtyCommon.Controls.IRealtyControl.Caption
        {
            get
            {
                return base.Caption;
            }
            set
            {
                base.Caption = value;
            }
        }

        int IRealtyControl.TabIndex
        {
            get
            {
                return base.TabIndex;
            }
            set
            {
                base.TabIndex = value;
            }
        }

        void IRealtyControl.SelectControl()
        {
            // An explicit interface member cannot be called by simple name, so this call reaches
            // the SelectControl inherited from the base picker instead of calling itself.
            SelectControl();
        }

        #endregion
    }
}
