using System;
using velvoVik;
using velvoVik.Editors;
using velvoVik.Grid;

namespace RealtyCommon.Controls
{
  /// <summary> TextBox c поддержкой фильтрации
  /// </summary>
  public class RealtyTextBox: DorlarenTextBox, IRealtyFindControl, IRealtyEditControl
  {
    /// <summary>
    /// An empty column name turns off row and filter exchange for this control.
    /// </summary>
    private string _columnName = string.Empty;
    private string _columnRusName = string.Empty;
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

    public RealtyTextBox()
		{
		}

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

    /// <summary> Занести значение в DataRow
    /// </summary>
    /// <param name="row">DataRow</param>
    public void SetValueToRow(DorlarenDataRow row)
    {
      if (!String.IsNullOrEmpty(_columnName))
      {
        // An empty box writes DBNull, so the column never gets an empty string from here.
        if (IsNull)
          row[_columnName] = DBNull.Value;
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
        if (row[_columnName] == DBNull.Value)
          Clear();
        else
          Value = (row[_columnName]).ToString();
      }
    }

    #endregion

    #region IRealtyFindControl Members

    /// <summary> Занесение значения в фильтр
    /// </summary>
    public void AddToFilter(DorlarenDataFilter filter)
    {
      // An empty box adds no filter condition.
      if (!String.IsNullOrEmpty(_columnName) && !IsNull && _filterOperation != DorlarenFilterOperation.None)
        filter.AddFilter(_columnName, Value, _filterOperation, _columnRusName);
    }

    /// <summary> Взять значение из фильтра
    /// </summary>
    public void SetValueFromFilter(DorlarenDataFilter filter)
    {
      if (!String.IsNullOrEmpty(_columnName) && _filterOperation != DorlarenFilterOperation.None)
        for (int i = 0; i < filter.Count; i++)
        {
          // Names are compared trimmed and lower-cased, with the same operation required; the
          // first match is applied and the search stops.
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

    #region IVelvoVik Members

    /// <summary> Выделить весь текст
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
