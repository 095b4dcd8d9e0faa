namespace velvoVik.Grid
{
  /// <summary>
  /// Тип аргумента, передаваемого по событию DorlarenDataGridControl.RowNeeded
  /// </summary>
  public class GridRowNeededEventArgs
  {
    /// <summary>
    /// Null by default, meaning the grid takes the row from its data source unless a handler
    /// supplies one.
    /// </summary>
    private DorlarenDataRow _row;
    /// <summary>
    /// -1 is only the field initialiser; the constructor always overwrites it.
    /// </summary>
    private int _rowIndex = -1;

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="rowIndex">Индекс строки</param>
    public GridRowNeededEventArgs(int rowIndex)
    {
      _rowIndex = rowIndex;
    }

    /// <summary>
    /// Индекс строки
    /// </summary>
    public int RowIndex
    {
      get { return _rowIndex; }
    }

    /// <summary>
    /// Строка грида. Если null - берутся данные из источника.
    /// </summary>
    public DorlarenDataRow Row
    {
      get { return _row; }
      set { _row = value; }
    }
  }
}
