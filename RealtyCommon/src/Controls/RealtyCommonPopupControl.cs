using velvoVik.Editors;
using System;
using velvoVik;
using velvoVik.Grid;

namespace RealtyCommon.Controls
{
  /// <summary> Контрол наследник DorlarenCommonPopupControl c поддержкой IRealtyFindControl, IRealtyEditControl
  /// </summary>
  public abstract class RealtyCommonPopupControl: DorlarenCommonPopupControl, IRealtyFindControl, IRealtyEditControl
  {
    /// <summary>
    /// Protected so subclasses that override the virtual row and filter methods can use these
    /// fields.
    /// </summary>
    protected string _columnName = string.Empty;
    protected string _columnRusName = string.Empty;
    /// <summary>
    /// The default operator is In, unlike the Equal default of the other controls.
    /// </summary>
    protected DorlarenFilterOperation _filterOperation = DorlarenFilterOperation.In;

    public RealtyCommonPopupControl()
    {
    }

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

    /// <summary> Занести значение в DataRow
    /// </summary>
    /// <param name="row">DataRow</param>
    public virtual void SetValueToRow(DorlarenDataRow row)
    {
      if (!String.IsNullOrEmpty(_columnName))
      {
        // Value is written as-is when the control isn't empty.
        if (IsNull)
          row[_columnName] = DBNull.Value;
        else
          row[_columnName] = Value;
      }
    }

    /// <summary> Взять значение из DataRow
    /// </summary>
    /// <param name="row">DataRow</param>
    public virtual void GetValueFromRow(DorlarenDataRow row)
    {
      if (!String.IsNullOrEmpty(_columnName))
      {
        if (row[_columnName] == DBNull.Value)
          Clear();
        else
          Value = (row[_columnName]).ToString();
      }
    }

    /// <summary> Занесение значения в фильтр
    /// </summary>
    public virtual void AddToFilter(DorlarenDataFilter filter)
    {
      // An empty control adds no filter.
      if (!String.IsNullOrEmpty(_columnName) && !IsNull && _filterOperation != DorlarenFilterOperation.None)
        filter.AddFilter(_columnName, Value, _filterOperation, _columnRusName);
    }

    /// <summary> Взять значение из фильтра
    /// </summary>
    public virtual void SetValueFromFilter(DorlarenDataFilter filter)
    {
      if (!String.IsNullOrEmpty(_columnName) && _filterOperation != DorlarenFilterOperation.None)
        for (int i = 0; i < filter.Count; i++)
        {
          // Names are compared trimmed and lower-cased with the same operation; the first match
          // wins and the rest are ignored.
          if (filter[i].ColumnName == _columnName.Trim().ToLower() && filter[i].FilterOperation == _filterOperation)
          {
            if (filter[i].Value == DBNull.Value)
              Clear();
            else
              Value = (filter[i].Value).ToString();

            return;
          }
        }
    }

    #endregion

    #region IRealtyEditControl Members

    /// <summary> Обязательность заполнения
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
        return ((System.Windows.Forms.Control)this).TabIndex;
      }
      set
      {
        ((System.Windows.Forms.Control)this).TabIndex = value;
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
