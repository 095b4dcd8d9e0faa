/*
 * Connects the DorlarenComboBox editor to a named column of a DorlarenDataRow and to matching
 * entries of a DorlarenDataFilter, through the IRealtyEditControl and IRealtyFindControl members.
 * Each exchange method does nothing while ColumnName is empty, and the two filter methods also do
 * nothing when FilterOperation is None. CanEdit decides what is exchanged: when true the control's
 * ValueText is written or assigned, otherwise its Value object. An incoming DBNull clears the
 * control, and an empty control writes DBNull to the row and adds no filter condition.
 */
using System;
using velvoVik;
using velvoVik.Editors;
using velvoVik.Grid;

namespace RealtyCommon.Controls
{
  /// <summary> ComboBox с поддержкой фильтрации
  /// </summary>
  public class RealtyComboBox: DorlarenComboBox, IRealtyFindControl, IRealtyEditControl
  {
    private string _columnName = string.Empty;
    private string _columnRusName = string.Empty;
    /// <summary>
    /// Equal is the default; SetValueFromFilter only picks up a filter entry whose operator equals
    /// this one, so the read and write operators must agree.
    /// </summary>
    private DorlarenFilterOperation _filterOperation = DorlarenFilterOperation.Equal;

    #region IRealtyFindControl Members

    /// <summary> Имя колонки
    /// </summary>
    public string ColumnName
    {
      get { return _columnName; }
      set { _columnName = value; }
    }

    /// <summary> Название колонки
    /// </summary>
    public string ColumnRusName
    {
      get { return _columnRusName; }
      set { _columnRusName = value; }
    }

    /// <summary> Оператор сравнения в фильтре
    /// </summary>
    public DorlarenFilterOperation FilterOperation
    {
      get { return _filterOperation; }
      set { _filterOperation = value; }
    }

    #endregion

    public RealtyComboBox()
		{
		}

    #region IRealtyEditControl Members

    /// <summary> Обязательность заполнения
    /// </summary>
    bool IRealtyEditControl.NeedFill
    {
      get
      {
        // NeedFill, Caption and SelectControl are explicit interface members that only forward to
        // the DorlarenComboBox versions.
        return base.NeedFill;
      }
      set
      {
        base.NeedFill = value;
      }
    }

    /// <summary> Сброс значения
    /// </summary>
    public void ClearValue()
    {
      Clear();
    }

    /// <summary> Порядок перехода по TAB
    /// </summary>
    int IRealtyControl.TabIndex
    {
      get
      {
        // The cast reaches the TabIndex of System.Windows.Forms.Control, the value that tab
        // navigation uses.
        return ((System.Windows.Forms.Control)this).TabIndex;
      }
      set
      {
        ((System.Windows.Forms.Control)this).TabIndex = value;
      }
    }

    /// <summary> Занести значение в DataRow
    /// </summary>
    /// <param name="row">DataRow</param>
    public void SetValueToRow(DorlarenDataRow row)
    {
      if (!String.IsNullOrEmpty(_columnName))
      {
        // IsNull is tested before CanEdit, so an empty control always stores DBNull whatever
        // ValueText or Value still hold.
        if (IsNull)
          row[_columnName] = DBNull.Value;
        else if (CanEdit)
          row[_columnName] = ValueText;
        else
          row[_columnName] = Value;
      }
    }

    /// <summary> Взять значение из DataRow
    /// </summary>
    /// <param name="row">DataRow</param>
    public void GetValueFromRow(DorlarenDataRow row)
    {
      if (!String.IsNullOrEmpty(_columnName))
      {
        // A DBNull cell clears the control rather than being passed on to ValueText or Value.
        if (row[_columnName] == DBNull.Value)
          Clear();
        else if (CanEdit)
          ValueText = row[_columnName].ToString();
        else
          Value = row[_columnName];
      }
    }

    #endregion

    #region IRealtyFindControl Members

    /// <summary> Занесение значения в фильтр
    /// </summary>
    public void AddToFilter(DorlarenDataFilter filter)
    {
      // A blank combo adds no condition, which leaves this column unrestricted in the resulting
      // filter.
      if (!String.IsNullOrEmpty(_columnName) && !IsNull && _filterOperation != DorlarenFilterOperation.None)
      {
        if (CanEdit)
          filter.AddFilter(_columnName, ValueText, _filterOperation, _columnRusName);
        else
          filter.AddFilter(_columnName, Value, _filterOperation, _columnRusName);
      }
    }

    /// <summary> Взять значение из фильтра
    /// </summary>
    public void SetValueFromFilter(DorlarenDataFilter filter)
    {
      if (!String.IsNullOrEmpty(_columnName) && _filterOperation != DorlarenFilterOperation.None)
        for (int i = 0; i < filter.Count; i++)
        {
          // The entry's column name is compared with the trimmed, lower-cased ColumnName, so a
          // ColumnName of " City" matches an entry named "city" when the operators also match.
          if (filter[i].ColumnName == _columnName.Trim().ToLower() && filter[i].FilterOperation == _filterOperation)
          {
            if (filter[i].Value == DBNull.Value)
              Clear();
            else if (CanEdit)
              ValueText = filter[i].Value.ToString();
            else
              Value = filter[i].Value;

            // Only the first matching entry is applied; any later duplicates for the same column
            // and operator are ignored.
            return;
          }
        }
    }

    #endregion

    #region IVelvoVik Members

    /// <summary> Выделить весь контрол
    /// </summary>
    void IRealtyControl.SelectControl()
    {
      base.SelectControl();
    }

    /// <summary> Надпись
    /// </summary>
    string IRealtyControl.Caption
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

    #endregion
  }
}
