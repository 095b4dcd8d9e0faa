using velvoVik.Properties;
using System.Collections.Generic;
using System.Data;

namespace velvoVik.Grid
{
    public partial class DorlarenGrid
    {
        #region Переменные
        /// <summary>
        /// These hold the current table, the optional selection column and the column list to
        /// display. _tableColumns is expected to stay non-null; GridClearColumn and GridAddColumn
        /// use it without checking.
        /// </summary>
        private DataTable _table;
        private DorlarenGridSelectColumn _tableSelectColumn;
        private List<DorlarenGridColumn> _tableColumns;

        /// <summary>
        /// Index into DefaultView, not into the table rows. -1 means there is no current row, for
        /// example when there is no data or the filter lets no rows through.
        /// </summary>
        private int _gridCurrentRowIndex = -1;
        /// <summary>
        /// The row that was current before the last move. Partial redraws use it to paint that row
        /// back in its normal colour.
        /// </summary>
        private int _gridOldCurrentRowIndex = -1;
        /// <summary>
        /// While a column is being resized this holds its index, otherwise it is -1. MouseClick
        /// ignores clicks while this is 0 or more.
        /// </summary>
        private int _gridColumnIndexSizeChange = -1;
        private int _gridColumnHearderIndexMouseIn = -1;
        private string _tableRusName = string.Empty;
        private DorlarenSortColumns _tableSortColumn = new DorlarenSortColumns();
        /// <summary>
        /// Общая переменная, отвечающая за то, нужно ли удалять колонки таблицы при закрытии контрола. Если несколько контролов используют одни и те же колонки - ставить в false
        /// </summary>
        private bool _needDisposeTableColumn = true;
        #endregion

        #region Свойства

        /// <summary>
        /// Наименование отображаемой в гриде таблицы на русском языке
        /// </summary>
        public string GridTableRusName
        {
            get
            {
                return _tableRusName;
            }
        }

        /// <summary>
        /// Проверка наличия источника данных
        /// </summary>
        public bool GridNotEmpty
        {
            get
            {
                return _table != null;
            }
        }

        /// <summary>
        /// Источник данных
        /// </summary>
        public DataTable GridDataSource
        {
            get { return _table; }
        }

        /// <summary>
        /// Выборка данных
        /// </summary>
        public string GridFilter
        {
            get
            {
                if (_table != null)
                {
                    return _table.DefaultView.RowFilter;
                }
                return string.Empty;
            }

            set
            {
                if (_table != null)
                {
                    // A new filter makes the existing sort and scroll position meaningless. The
                    // sort is cleared on both the sort model and the view, and the current row
                    // moves to the first row that passes the filter, or to -1 if none does.
                    _table.DefaultView.RowFilter = value;
                    _gridCurrentRowIndex = -1;
                    _tableSortColumn.Clear();
                    _vScroll.Value = 0;
                    _table.DefaultView.Sort = string.Empty;

                    // The scroll bar range must be set again here because the filter changes
                    // DefaultView.Count.
                    _vScroll.SetMaximum(_table.DefaultView.Count - _gridDisplayedRows + 1);
                    if (_table.DefaultView.Count > 0)
                    {
                        _gridCurrentRowIndex = 0;
                    }

                    if (_table.DefaultView.Count > 0) _gridCurrentRowIndex = 0;

                    GridInvalidate(true, true);
                    OnDataSourceChanged();
                    OnCurentRowChanged();
                }
            }
        }

        /// <summary>
        /// Текущая запись в DefaultView, может быть null если фильтр пропускает 0 записей
        /// </summary>
        public DataRow GridCurentRow
        {
            get
            {
                if ((_table == null) || (_gridCurrentRowIndex < 0))
                    return null;

                // Relies on _gridCurrentRowIndex being less than DefaultView.Count. The index must
                // be reset whenever the view changes.
                return _table.DefaultView[_gridCurrentRowIndex].Row;
            }
        }

        /// <summary>
        /// Индекс текущей записи в DefaultView
        /// </summary>
        public int GridCurentRowIndex
        {
            get { return _gridCurrentRowIndex; }
        }
        #endregion

        #region Провоцируемые события

        /// <summary>
        /// Делегат события смены строки
        /// </summary>
        /// <param name="curentRowIndex">Текущий занчение индекса записи в DefaultView</param>
        /// <param name="currentRow">Текущая запись</param>
        public delegate void GridCurentRowChangedEvent(int curentRowIndex, DataRow currentRow);
        /// <summary>
        /// Поджигается при смене текущей строки
        /// </summary>
        public event GridCurentRowChangedEvent GridCurentRowChanged;

        /// <summary>
        /// Делегат события смены источника данных
        /// </summary>
        /// <param name="rowsCount">Количество записей в DefaultView</param>
        public delegate void GridDataSourceChangedEvent(int rowsCount, string tableName);
        /// <summary>
        /// Поджигается при смене источника данных
        /// </summary>
        public event GridDataSourceChangedEvent GridDataSourceChanged;

        /// <summary>
        /// Делегат события клика на колонку строки
        /// </summary>
        /// <param name="curentRowIndex">Текущий занчение индекса записи в DefaultView</param>
        /// <param name="currentRow">Текущая запись</param>
        /// <param name="columnName">Имя колонки</param>
        public delegate void GridColumnInRowClickedEvent(int curentRowIndex, DataRow currentRow, string columnName);
        /// <summary>
        /// Поджигается при клике на колонку строки
        /// </summary>
        public event GridColumnInRowClickedEvent GridColumnInRowClicked;
        #endregion

        #region Публичные методы

        /// <summary>
        /// Перерисовывает контрол
        /// </summary>
        public void GridRefresh()
        {
            // Starts over from the first row without changing the filter or sort. Use this after
            // the table contents change from outside the grid.
            _gridCurrentRowIndex = -1;
            _vScroll.Value = 0;

            if (_table != null)
            {
                _vScroll.SetMaximum(_table.DefaultView.Count - _gridDisplayedRows + 1);
                if (_table.DefaultView.Count > 0)
                {
                    _gridCurrentRowIndex = 0;
                }
            }

            GridInvalidate(true, true);
            OnDataSourceChanged();
            OnCurentRowChanged();
        }

        /// <summary>
        /// Устанавливает источник данных грида
        /// </summary>
        /// <param name="table">Таблица данных</param>
        /// <param name="tableRusName">Наименование отображаемой в гриде таблицы на рускоим языке</param>
        /// <param name="needSelectColumn">Нужна ли колонка выбора записи</param>
        public void GridSetDataSource(DataTable table, string tableRusName, bool needSelectColumn)
        {
            // This resets the current row, sort, filter and scrolling for the new table. A null
            // table is accepted and shows an empty grid.
            _tableRusName = tableRusName;
            _table = table;
            _gridCurrentRowIndex = -1;
            _tableSortColumn.Clear();
            _vScroll.Value = 0;

            if (_table != null)
            {
                if (needSelectColumn)
                {
                    // The selection state is kept in an int column named "Select" that is added to
                    // the caller's table itself. An existing column with that name is used again
                    // as it is.
                    if (!_table.Columns.Contains("Select"))
                    {
                        _table.Columns.Add("Select", typeof(int));
                    }

                    // The old selection column is disposed only when a new one replaces it. When
                    // needSelectColumn is false, an earlier selection column stays in place.
                    DorlarenCommonFunction.DisposeObject(_tableSelectColumn);
                    _tableSelectColumn = new DorlarenGridSelectColumn("Select");
                }

                _table.DefaultView.Sort = string.Empty;
                _table.DefaultView.RowFilter = string.Empty;

                _vScroll.SetMaximum(_table.DefaultView.Count - _gridDisplayedRows + 1);
                if (_table.DefaultView.Count > 0)
                {
                    _gridCurrentRowIndex = 0;
                }
            }

            GridInvalidate(true, true);
            OnDataSourceChanged();
            OnCurentRowChanged();
        }

        /// <summary>
        /// Нужно ли удалять колонки таблицы при закрытии контрола. Если несколько контролов используют одни и те же колонки - ставить в false
        /// </summary>
        public bool GridNeedDisposeTableColumn
        {
            get
            {
                return _needDisposeTableColumn;
            }
            set
            {
                _needDisposeTableColumn = value;
            }
        }

        /// <summary>
        /// Устанавливает колонки для отображения
        /// </summary>
        public void GridSetColumns(List<DorlarenGridColumn> col)
        {
            // The list is used as given, not copied. If GridNeedDisposeTableColumn is true, its
            // columns are disposed together with the control.
            _tableColumns = col;
            _hScroll.Value = 0;
            if (_tableColumns != null)
            {
                // The horizontal maximum is the last column index, so any column can be scrolled
                // to the left edge.
                _hScroll.SetMaximum(_tableColumns.Count - 1);
            }
        }

        /// <summary>
        /// Добавляет колонку для отображения
        /// </summary>
        /// <param name="columnName">Системное имя колонки источника данных</param>
        /// <param name="columnText">Текст описания</param>
        /// <param name="columnWidth">Ширина колонки</param>
        public void GridAddColumn(string columnName, string columnText, int columnWidth)
        {
            GridAddColumn(columnName, columnText, columnWidth, new string[] { columnName });
        }

        /// <summary>
        /// Добавляет колонку для отображения
        /// </summary>
        /// <param name="columnName">Системное имя колонки источника данных</param>
        /// <param name="columnText">Текст описания</param>
        /// <param name="columnWidth">Ширина колонки</param>
        /// <param name="columnNamesSort">Массив имен колонок по которым производить сортировку</param>
        public void GridAddColumn(string columnName, string columnText, int columnWidth, string[] columnNamesSort)
        {
            _tableColumns.Add(new DorlarenGridColumn(columnName, columnText, columnWidth, columnNamesSort));

            _hScroll.Value = 0;
            // The horizontal range is reset on every addition. Add all columns before relying on
            // the scroll position.
            _hScroll.SetMaximum(_tableColumns.Count - 1);
        }

        /// <summary>
        /// Очищает список колонок
        /// </summary>
        public void GridClearColumn()
        {
            if (_tableColumns != null)
            {
                // Columns are disposed here only when GridNeedDisposeTableColumn is true.
                // Otherwise the list may be shared with other grids, so this grid takes a new empty list.
                for (int i = 0; _needDisposeTableColumn && i < _tableColumns.Count; i++)
                {
                    DorlarenCommonFunction.DisposeObject(_tableColumns[i]);
                }
            }
            if (_needDisposeTableColumn)
                _tableColumns.Clear();
            else
                _tableColumns = new List<DorlarenGridColumn>();
            _hScroll.Value = 0;
            _hScroll.SetMaximum(_tableColumns.Count - 1);
        }
        #endregion
    }


}
