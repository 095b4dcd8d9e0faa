using System;
using velvoVik;
using velvoVik.Editors;
using velvoVik.Grid;

namespace RealtyCommon.Controls
{
  /// <summary> RichTextBox с поддержкой фильтрации
  /// </summary>
  public class RealtyRichTextBox: DorlarenRichTextBox, IRealtyFindControl, IRealtyEditControl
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

    public RealtyRichTextBox()
		{
		}

    #region IRealtyEditControl Members

    /// <summary> Режим только для чтения
    /// </summary>
    bool IRealtyEditControl.ReadOnly
    {
      // Explicit implementation that forwards to the base ReadOnly property, so interface calls
      // land on the editor's own property.
      get
      {
        return ReadOnly;
      }
      set
      {
        ReadOnly = value;
      }
    }

    /// <summary> Обязательность заполнения
    /// </summary>
    bool IRealtyEditControl.NeedFill
    {
      get
      {
        // Forwards to the inherited NeedFill so the interface and the editor share one flag.
        return NeedFill;
      }
      set
      {
        NeedFill = value;
      }
    }

    /// <summary> Сброс значения
    /// </summary>
    public void ClearValue()
    {
      Clear();
    }

    /// <summary> Проверка заполнения поля
    /// </summary>
    /// <returns></returns>
    bool IRealtyEditControl.CheckFill()
    {
      // Forwards to the base check, so the fill rule comes from DorlarenRichTextBox.
      return CheckFill();
    }

    /// <summary> Порядок перехода по TAB
    /// </summary>
    int IRealtyControl.TabIndex
    {
      get
      {
        return TabIndex;
      }
      set
      {
        TabIndex = value;
      }
    }

    /// <summary> Занести значение в DataRow
    /// </summary>
    /// <param name="row">DataRow</param>
    public void SetValueToRow(DorlarenDataRow row)
    {
      if (!String.IsNullOrEmpty(_columnName))
      {
        // IsNull is checked first so an empty editor stores DBNull, not an empty string.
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
      // An empty editor adds no filter condition.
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
          // Names are compared trimmed and lower-cased, with the same operation required; only the
          // first matching entry is applied.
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

    /// <summary> Обязательная ширина подписи
    /// </summary>
    int IRealtyControl.CaptionWidth
    {
      get
      {
        return base.CaptionWidth;
      }
      set
      {
        base.CaptionWidth = value;
      }
    }

    /// <summary> true, если предусмотрена возможность перехода по TAB
    /// </summary>
    bool IRealtyControl.ControlTabStop
    {
      get
      {
        return base.ControlTabStop;
      }
      set
      {
        base.ControlTabStop = value;
      }
    }

    #endregion
  }
}
