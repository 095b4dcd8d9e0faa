using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace velvoVik.Grid
{
  /// <summary>
  /// Описывает колонки грида
  /// </summary>
  public class DorlarenDataGridColumn
  {
    /// <summary>
    /// Минимальная ширина колонки
    /// </summary>
    public const int ColumnMinimumWidth = 30;
    protected string _columnName = String.Empty;
    private string _columnRusName = String.Empty;
    /// <summary>
    /// The data fields sorted when this column is sorted; one column can stand for several fields.
    /// </summary>
    private string[] _columnSortNames;
    private Int32 _columnWidth;

    /// <summary>
    /// Имя колонки
    /// </summary>
    public string ColumnName
    {
      get { return _columnName; }
    }

    /// <summary>
    /// Заголовок таблицы
    /// </summary>
    public string ColumnRusName
    {
      get { return _columnRusName; }
    }
    /// <summary>
    /// Ширина колонки
    /// </summary>
    public Int32 ColumnWidth
    {
      get { return _columnWidth; }
      set
      {
        // Widths below 30 are raised to 30; the constructor applies the same rule.
        if (value < ColumnMinimumWidth)
        {
          _columnWidth = ColumnMinimumWidth;
        }
        else
        {
          _columnWidth = value;
        }
      }
    }
    /// <summary>
    /// Колонки необходимые для сортировки
    /// </summary>
    public string[] ColumnSortNames
    {
      get { return _columnSortNames; }
    }
    /// <summary>
    /// Конструктор колонки
    /// </summary>
    /// <param name="columnName">Имя колонки</param>
    /// <param name="columnRusName">Заголовок колонки</param>
    /// <param name="columnWidth">Ширина колонки</param>
    /// <param name="columnSortNames">Имена колонок необходимых для сортировки</param>
    public DorlarenDataGridColumn(string columnName, string columnRusName, Int32 columnWidth, string[] columnSortNames)
    {
      _columnName = columnName;
      _columnSortNames = columnSortNames;
      _columnRusName = columnRusName;
      if (columnWidth < ColumnMinimumWidth)
      {
        _columnWidth = ColumnMinimumWidth;
      }
      else
      {
        _columnWidth = columnWidth;
      }
    }
    /// <summary>
    /// Конструктор для колонок без сортировки
    /// </summary>
    /// <param name="columnName">Имя колонки</param>
    /// <param name="columnRusName">Заголовок колонки</param>
    /// <param name="columnWidth">Ширина колонки</param>
    public DorlarenDataGridColumn(string columnName, string columnRusName, Int32 columnWidth)
      : this(columnName, columnRusName, columnWidth, new string[] { columnName })
    { }
    /// <summary>
    /// Свойство True, если для колонки требуется собственная отрисовка
    /// </summary>
    public virtual bool IsOwnDraw
    {
      get { return false; }
    }
    /// <summary>
    /// Собственная отрисовка ячейки.
    /// </summary>
    /// <param name="graph">Графика</param>
    /// <param name="drawRectangle">Прямоугольная область</param>
    /// <param name="font">Шрифт</param>
    /// <param name="brush">Кисть</param>
    /// <param name="stringFormat">Формат строки</param>
    /// <param name="row">Текущая строка</param>
    /// <param name="isCurrentRow">Текущая это строка или нет</param>
    public virtual void OwnDraw(Graphics graph, Rectangle drawRectangle, Font font, Brush brush, StringFormat stringFormat, DorlarenDataRow row, bool isCurrentRow) { }
    /// <summary>
    /// Свойство True, если ячейка кликабельна
    /// </summary>
    /// <param name="row">Строка</param>
    public virtual bool IsClicked(DorlarenDataRow row) { return false; }
    /// <summary>
    /// Свойство true, если колонка может быть кликабельна
    /// </summary>
    public virtual bool CanClicked { get { return false; } }
  }
  /// <summary>
  /// Колонка с возможностью установки (выбора) элемента
  /// </summary>
  public class DorlarenDataGridSelectColumn:DorlarenBaseDisposedClass
  {
    private System.Drawing.Image _columnImage;
    private string _columnName = String.Empty;
    /// <summary>
    /// Имя колонки
    /// </summary>
    public string ColumnName
    {
      get { return _columnName; }
    }
    /// <summary>
    /// Ширина колонки
    /// </summary>
    public Int32 ColumnWidth
    {
      // Fixed width, equal to ColumnMinimumWidth.
      get { return 30; }
    }
    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="columnName">Имя колонки</param>
    public DorlarenDataGridSelectColumn(string columnName)
    {
      _columnName = columnName;
			_columnImage = Properties.Resources.check;
    }
    /// <summary>
    /// Установить или снять выбор
    /// </summary>
    /// <param name="row">Строка</param>
    /// <returns></returns>
    public virtual bool GetImage(DorlarenDataRow row)
    {
      // The cell value is cast straight to bool; a null or non-bool value throws here.
      return (bool)row[_columnName];
    }
    /// <summary>
    /// Картинка, которая рисуется в колонке
    /// </summary>
    public System.Drawing.Image ColumnImage
    {
      get { return _columnImage; }
    }
    /// <summary>
    /// Освобождение картинки
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      DorlarenCommonFunction.DisposeObject(_columnImage);
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Объект, содержит в себе все колонки для сортировки. 
  /// </summary>
  class DorlarenDataGridSortColumns
  {
    /// <summary>
    /// Направление сортировки
    /// </summary>
    private List<DorlarenDataSortDirection> _sortDirection = new List<DorlarenDataSortDirection>();
    /// <summary>
    /// Колонки данных для сортировки
    /// </summary>
    private List<DorlarenDataGridColumn> _columns = new List<DorlarenDataGridColumn>();

    /// <summary>
    /// Конструктор
    /// </summary>
    public DorlarenDataGridSortColumns()
    {
    }
    /// <summary>
    /// Установка колонки
    /// </summary>
    /// <param name="column">Колонка</param>
    /// <param name="withShift">Сортировка только по этой колонке, или с еще другими колонками</param>
    public void SetColumn(DorlarenDataGridColumn column, bool withShift)
    {
      // A plain click on a new column replaces the whole sort with that column ascending;
      // Shift+click adds it at the lowest priority.
      Int32 index = _columns.IndexOf(column);
      if (index == -1)
      {
        if (!withShift)
        {
          _columns.Clear();
          _sortDirection.Clear();
        }
        _columns.Add(column);
        _sortDirection.Add(DorlarenDataSortDirection.ASC);
      }
      else
      {
        // Shift+click on a sorted column removes it and moves later columns up one priority; a
        // plain click flips its direction and keeps the other columns.
        if (withShift)
        {
          _columns.RemoveAt(index);
          _sortDirection.RemoveAt(index);
        }
        else
        {
          switch (_sortDirection[index])
          {
            case DorlarenDataSortDirection.ASC:
              _sortDirection[index] = DorlarenDataSortDirection.DESC;
              break;
            case DorlarenDataSortDirection.DESC:
              _sortDirection[index] = DorlarenDataSortDirection.ASC;
              break;
          }
        }
      }
    }
    /// <summary>
    /// Очистить
    /// </summary>
    public void Clear()
    {
      _columns.Clear();
      _sortDirection.Clear();
    }
    /// <summary>
    /// Получить направление сортировки
    /// </summary>
    /// <param name="column">Колонка</param>
    /// <param name="number">Порядковый номер</param>
    /// <returns>Направление сортировки</returns>
    public DorlarenDataSortDirection GetSortDirection(DorlarenDataGridColumn column, out Int32 number)
    {
      number = -1;

      Int32 index = _columns.IndexOf(column);

      if (index >= 0)
      {
        // number is the one-based priority shown to the user, -1 when the column is not sorted.
        number = index + 1;
        return _sortDirection[index];
      }
      else
      {
        return DorlarenDataSortDirection.NONE;
      }
    }
    /// <summary>
    /// Получить сортируемы столбцы
    /// </summary>
    /// <returns></returns>
    public DorlarenDataSort GetSort()
    {
      DorlarenDataSort s = new DorlarenDataSort();
      for (Int32 i = 0; i < _columns.Count; i++)
      {
        // Every sort name of a column gets that column's direction, in column priority order.
        // Columns A(ASC, names x,y) then B(DESC, z) give x ASC, y ASC, z DESC.
        for (Int32 j = 0; j < _columns[i].ColumnSortNames.Length; j++)
        {
          s.AddSort(_columns[i].ColumnSortNames[j], _sortDirection[i]);
        }
      }
      return s;
    }
  }
}
