using System;

namespace velvoVik.Grid
{
  /// <summary>
  /// Тип аргумента передаваемого при изменении текущей записи в гриде
  /// </summary>
  public class GridCurrentRowEventArgs
  {
    /// <summary>
    /// Both fields are fixed by the constructor; there are no setters, so one instance describes
    /// one position change.
    /// </summary>
    private string _columnName = String.Empty;
    private int _rowIndex = -1;

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="rowIndex">Индекс текущей строки</param>
    /// <param name="columnName">Имя колонки данных (поля в таблице DataSource) текущей строки</param>
    public GridCurrentRowEventArgs(int rowIndex, string columnName)
    {
      _rowIndex = rowIndex;
      _columnName = columnName;
    }

    public string ColumnName
		{
      get { return _columnName; }
		}

    public int RowIndex
		{
      get { return _rowIndex; }
		}
  }
}
