/*
 * Abstract base for the location pickers: the actual list and selection live in the popup's
 * content, which must be a BaseLocationListControl, and this class forwards to it. ControlMode is
 * read and written straight on that content, with no copy kept here. AddToFilter turns the
 * content's chosen values into one filter entry under the shared column name and operation.
 * SetValueFromFilter does the reverse: it finds matching entries in an existing filter and writes
 * them back as display text through Value.
 */
using System;
using System.Text;

using velvoVik;
using velvoVik.Editors;
using velvoVik.Editors.Popup;
using velvoVik.Grid;

using RealtyCommon;
using RealtyCommon.Controls;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    /// <summary>
    /// Базовый класс для Разделов из 
    /// 1 RF
    /// 2 Moscow
    /// 3 MO
    /// </summary>
    public abstract class BaseLocationControl : RealtyCommonPopupControl
    {
        public BaseLocationControl()
        {
            // Location pickers start in inclusion mode; only InOr and NotIn are honoured
            // when reading or writing a data filter.
            _filterOperation = DorlarenFilterOperation.InOr;
        }

        //тип текущего контрола
        public enum ControlModeType
        {
            Edit = 0,//редактирование
            Find = 1,//поиск
        }

        //тип текущего контрола
        public ControlModeType ControlMode
        {
            // Reads from the popup content on every call, so it reflects whatever the list control
            // currently holds.
            get
            {
                return (_popup.Content as BaseLocationListControl).ControlMode;
            }
            set
            {
                (_popup.Content as BaseLocationListControl).ControlMode = value;
            }
        }

        /// <summary>
        /// добавление фильтра в дата фильтр
        /// </summary>
        /// <param name="filter"></param>
        public override void AddToFilter(DorlarenDataFilter filter)
        {
            // The popup content decides which values count as chosen; a null or empty result means
            // nothing is added to the filter.
            string[] values = (_popup.Content as BaseLocationListControl).GetFilterValues();
            // An empty column name turns the control off for filtering, as does an operation other
            // than the two allowed ones.
            if (_columnName != string.Empty && values != null && values.Length > 0)
            {
                if (_filterOperation == DorlarenFilterOperation.InOr
                    || _filterOperation == DorlarenFilterOperation.NotIn)
                {
                    filter.AddFilter(_columnName, values, _filterOperation, _columnRusName);
                }
            }
        }

        /// <summary>
        /// установка значения из фильтра
        /// </summary>
        /// <param name="filter"></param>
        public override void SetValueFromFilter(DorlarenDataFilter filter)
        {
            if (_columnName != string.Empty)
            {
                if (_filterOperation == DorlarenFilterOperation.InOr
                    || _filterOperation == DorlarenFilterOperation.NotIn)
                {
                    // Every entry is checked, so if several match, the last one decides the shown
                    // value.
                    for (int i = 0; i < filter.Count; i++)
                    {
                        // The match needs the filter's column name to equal the trimmed,
                        // lower-cased column name, and the same operation.
                        if (filter[i].ColumnName == _columnName.Trim().ToLower() && filter[i].FilterOperation == _filterOperation)
                        {
                            // A DBNull value is taken as no selection, and the control is cleared.
                            if (filter[i].Value == DBNull.Value)
                                Clear();
                            else
                            {
                                StringBuilder valueSb = new StringBuilder();
                                // Array values are joined with "; ", so {"A", "B"} becomes "A; B";
                                // a single value is shown by its ToString.
                                if (filter[i].Value is object[])
                                {
                                    for (int j = 0; j < ((object[])filter[i].Value).Length; j++)
                                    {
                                        if (valueSb.Length > 0)
                                            valueSb.Append("; ");
                                        valueSb.Append(((object[])filter[i].Value)[j].ToString());
                                    }
                                }
                                else
                                {
                                    valueSb.Append(filter[i].Value.ToString());
                                }
                                Value = valueSb.ToString();
                            }
                        }
                    }
                }
            }
        }
    }
}
