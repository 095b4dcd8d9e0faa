/*
 * Connects the DorlarenNumberBox editor to a named column of a DorlarenDataRow and to entries of a
 * DorlarenDataFilter through the IRealtyEditControl and IRealtyFindControl members. NumberBoxType
 * chooses the numeric representation: Decimal, Int and BigInt map to ValueDecimal, ValueInt and
 * ValueLong, and incoming values go through Convert.ToDecimal, ToInt32 or ToInt64. For any other
 * type the row gets DBNull, reading clears the control, and no filter is added. Every exchange is
 * skipped while ColumnName is empty, and filter exchange also when FilterOperation is None.
 */
using System;
using velvoVik;
using velvoVik.Editors;
using velvoVik.Grid;

namespace RealtyCommon.Controls
{
  /// <summary> NumberBox с поддержкой фильтрации
  /// </summary>
  public class RealtyNumberBox: DorlarenNumberBox, IRealtyFindControl, IRealtyEditControl
  {
    private string _columnName = string.Empty;
    private string _columnRusName = string.Empty;
    /// <summary>
    /// Equal by default; SetValueFromFilter matches only entries that carry this same operator.
    /// </summary>
    private DorlarenFilterOperation _filterOperation = DorlarenFilterOperation.Equal;

    #region IRealtyFindControl Members

    /// <summary> Critery
    /// </summary>
    public DorlarenFilterOperation FilterOperation
    {
      get { return _filterOperation; }
      set { _filterOperation = value; }
    }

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


    #endregion

    public RealtyNumberBox()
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
        // An empty box stores DBNull before NumberBoxType is even looked at.
        if (IsNull)
          row[_columnName] = DBNull.Value;
        else
          switch(NumberBoxType)
          {
            case (DorlarenNumberBoxType.Decimal):
              row[_columnName] = ValueDecimal;
              break;
            case (DorlarenNumberBoxType.Int):
              row[_columnName] = ValueInt;
              break;
            case (DorlarenNumberBoxType.BigInt):
              row[_columnName] = ValueLong;
              break;
            // A NumberBoxType outside the three handled cases stores DBNull, so the number typed
            // in is not kept in the row.
            default:
              row[_columnName] = DBNull.Value;
              break;
          }
      }
    }

    /// <summary> Взять значение из DataRow
    /// </summary>
    /// <param name="row">DataRow</param>
    public void GetValueFromRow(DorlarenDataRow row)
    {
      if (!String.IsNullOrEmpty(_columnName))
      {
        // A DBNull cell clears the box instead of reaching the Convert calls.
        if (row[_columnName] == DBNull.Value)
          Clear();
        else
          switch (NumberBoxType)
          {
            case (DorlarenNumberBoxType.Decimal):
              // Convert.ToDecimal accepts any convertible cell value, so an integer 42 in the row
              // becomes 42m here.
              ValueDecimal = Convert.ToDecimal(row[_columnName]);
              break;
            case (DorlarenNumberBoxType.Int):
              // Convert.ToInt32 rounds a fractional value to the nearest integer, ties to even
              // (7.5 gives 8, 6.5 gives 6), and throws OverflowException outside the Int32 range.
              ValueInt = Convert.ToInt32(row[_columnName]);
              break;
            case (DorlarenNumberBoxType.BigInt):
              // The BigInt case holds values beyond Int32, such as 5000000000, that the Int case
              // would reject.
              ValueLong = Convert.ToInt64(row[_columnName]);
              break;
            default:
              Clear();
              break;
          }
      }
    }

    #endregion

    #region IRealtyFindControl Members

    /// <summary> Занесение значения в фильтр
    /// </summary>
    public void AddToFilter(DorlarenDataFilter filter)
    {
      if (!String.IsNullOrEmpty(_columnName) && !IsNull && _filterOperation != DorlarenFilterOperation.None)
      {
        // This switch has no default branch, so a box of any other NumberBoxType contributes
        // nothing to the filter.
        switch (NumberBoxType)
        {
          case (DorlarenNumberBoxType.Decimal):
            filter.AddFilter(_columnName, ValueDecimal, _filterOperation, _columnRusName);
            break;
          case (DorlarenNumberBoxType.Int):
            filter.AddFilter(_columnName, ValueInt, _filterOperation, _columnRusName);
            break;
          case (DorlarenNumberBoxType.BigInt):
            filter.AddFilter(_columnName, ValueLong, _filterOperation, _columnRusName);
            break;
        }
      }
    }

    /// <summary> Взять значение из фильтра
    /// </summary>
    public void SetValueFromFilter(DorlarenDataFilter filter)
    {
      if (!String.IsNullOrEmpty(_columnName) && _filterOperation != DorlarenFilterOperation.None)
        for (int i = 0; i < filter.Count; i++)
        {
          // The match requires the entry's column name to equal the trimmed, lower-cased
          // ColumnName and the operator to equal FilterOperation.
          if (filter[i].ColumnName == _columnName.Trim().ToLower() && filter[i].FilterOperation == _filterOperation)
          {
            if (filter[i].Value == DBNull.Value)
              Clear();
            else
              switch (NumberBoxType)
              {
                case (DorlarenNumberBoxType.Decimal):
                  ValueDecimal = Convert.ToDecimal(filter[i].Value);
                  break;
                case (DorlarenNumberBoxType.Int):
                  ValueInt = Convert.ToInt32(filter[i].Value);
                  break;
                case (DorlarenNumberBoxType.BigInt):
                  ValueLong = Convert.ToInt64(filter[i].Value);
                  break;
                default:
                  Clear();
                  break;
              }

            // Returning after the first match means a later entry for the same column and operator
            // is never applied.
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
      // Selection is delegated to DorlarenNumberBox, as are Caption and NeedFill.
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
