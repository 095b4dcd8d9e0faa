using System;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Grid;

namespace RealtyCommon.Controls
{
  /// <summary> CheckBox с поддержкой фильтрации
  /// </summary>
  public class RealtyCheckBox: CheckBox, IRealtyFindControl, IRealtyEditControl
  {
    /// <summary>
    /// An empty column name turns off every row and filter method below.
    /// </summary>
    private string _columnName = string.Empty;
    private string _columnRusName = string.Empty;
    /// <summary>
    /// Nothing in this class reads this field.
    /// </summary>
    private string _ifTrueValue = string.Empty;
    private DorlarenFilterOperation _filterOperation = DorlarenFilterOperation.Equal;

    #region IDmirFindControl Members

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

    /// <summary>
    /// Flat style with the box on the right; compatible (GDI+) text rendering is turned on to avoid
    /// the alpha-channel effect on the text.
    /// </summary>
    public RealtyCheckBox()
		{
        FlatStyle = FlatStyle.Flat;
        CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        // отключения эффекта альфаканала
        UseCompatibleTextRendering = true;
		}

    #region IRealtyEditControl Members

    /// <summary> Значение
    /// </summary>
    public bool Value
    {
      get
      {
        return Checked;
      }
      set
      {
        Checked = value;
      }
    }

    /// <summary> Сброс значения
    /// </summary>
    public void ClearValue()
    {
      Checked = false;
    }

    /// <summary> Режим только для чтения
    /// </summary>
    public bool ReadOnly
    {
      // Read-only is mapped onto Enabled, so a read-only box is also greyed out and skipped by
      // mouse and keyboard.
      get
      {
        return !Enabled;
      }
      set
      {
        Enabled = !value;
      }
    }

    /// <summary> true, если предусмотрена возможность перехода по TAB
    /// </summary>
    public bool ControlTabStop
    {
      get
      {
        return TabStop;
      }
      set
      {
        TabStop = value;
      }
    }

    /// <summary> Надпись
    /// </summary>
    public string Caption
    {
      get
      {
        return Text;
      }
      set
      {
        Text = value;
      }
    }

    /// <summary> Обязательность заполнения
    /// </summary>
    public bool NeedFill
    {
      // A check box always has a value, so it can never be required; assignments to NeedFill are
      // ignored.
      get
      {
        return false;
      }
      set
      {
        // ничего не делаем
      }
    }

    /// <summary> Обязательная ширина подписи
    /// </summary>
    public int CaptionWidth
    {
      // Stored only to satisfy the interface; nothing in this class reads it.
      get;
      set;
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

    /// <summary> Проверить заполненность
    /// </summary>
    /// <returns></returns>
    public bool CheckFill()
    {
      return true;
    }

    /// <summary> Занести значение в DataRow
    /// </summary>
    /// <param name="row">DataRow</param>
    public void SetValueToRow(DorlarenDataRow row)
    {
      // Writes a plain bool and never DBNull, so an unchecked box stores false.
      if (!String.IsNullOrEmpty(_columnName))
      {
        row[_columnName] = Checked;
      }
    }

    /// <summary> Взять значение из DataRow
    /// </summary>
    /// <param name="row">DataRow</param>
    public void GetValueFromRow(DorlarenDataRow row)
    {
      if (!String.IsNullOrEmpty(_columnName))
      {
        // DBNull is read as unchecked, so null and false look the same in the control.
        if (row[_columnName] == DBNull.Value)
        {
          Value = false;
          return;
        }

        Value = Convert.ToBoolean(row[_columnName]);
      }
    }

    #endregion

    #region IDmirFindControl Members

    /// <summary> Занесение значения в фильтр
    /// </summary>
    public void AddToFilter(DorlarenDataFilter filter)
    {
      // Only a checked box adds a filter: unchecked means "don't filter", not "value = false".
      if (!String.IsNullOrEmpty(_columnName) && Checked && _filterOperation != DorlarenFilterOperation.None)
        filter.AddFilter(_columnName, Checked, _filterOperation, _columnRusName);
    }

    /// <summary> Взять значение из фильтра
    /// </summary>
    public void SetValueFromFilter(DorlarenDataFilter filter)
    {
      if (!String.IsNullOrEmpty(_columnName) && _filterOperation != DorlarenFilterOperation.None)
        for (int i = 0; i < filter.Count; i++)
        {
          // Filter entries are matched against the trimmed, lower-cased column name, so the filter
          // is assumed to store names in that form. Only the first entry with the same operation
          // is used.
          if (filter[i].ColumnName == _columnName.Trim().ToLower() && filter[i].FilterOperation == _filterOperation)
          {
            if (filter[i].Value == DBNull.Value)
            {
              Value = false;
              return;
            }

            Value = Convert.ToBoolean(filter[i].Value);
            return;
          }
        }
    }

    #endregion

    #region IVelvoVik Members

    /// <summary> Выделить весь контрол
    /// </summary>
    public void SelectControl()
    {
      Select();
    }

    #endregion
  }
}
