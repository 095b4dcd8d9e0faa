using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace velvoVik.Grid
{
    /// <summary>
    /// Пользовательский контрол для отображения данных с таблице
    /// </summary>
    public class DorlarenGridVirtual : UserControl
    {
        #region Class Fields

        /// <summary>
        /// Контейнер компонентов
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Вертикальная полоса прокрутки
        /// </summary>
        private DorlarenVScroll _vScroll;

        /// <summary>
        /// Горизонтальная полоса прокрутки
        /// </summary>
        private DorlarenHScroll _hScroll;

        /// <summary>
        /// Колонки таблицы
        /// </summary>
        private List<DorlarenDataGridColumn> _tableColumns;

        /// <summary>
        /// Признак наличия колонки выделения строк
        /// </summary>
        private bool _needSelectColumn;
        
        /// <summary>
        /// Количество строк в таблице
        /// </summary>
        private int _gridRowCount = 0;

        /// <summary>
        /// Текущая строка таблицы (выделенная)
        /// </summary>
        private int _gridCurrentRowIndex = -1;

        /// <summary>
        /// Старая текущая строка таблицы (выделенная)
        /// </summary>
        private int _gridOldCurrentRowIndex = -1;

        /// <summary>
        /// Количество полностью видимых строк на экране
        /// </summary>
        private int _gridDisplayedRows = 0;

        /// <summary>
        /// Индекс колонки, ширину которой изменяют
        /// </summary>
        private int _gridColumnIndexSizeChange = -1;

        /// <summary>
        /// Индекс заголовка колонки, над которым находится мышь
        /// </summary>
        private int _gridColumnHearderIndexMouseIn = -1;

        /// <summary>
        /// Мышь находится в колонке селекта
        /// </summary>
        private bool _gridSelectColumnHeaderMouseIn = false;

        /// <summary>
        /// Координата X во время перетаскания колонки
        /// </summary>
        private int _gridMouseMoveX = 0;

        /// <summary>
        /// Координата X мыши при нажатии на кнопку мыши
        /// </summary>
        private int _gridMouseDownX = 0;

        /// <summary>
        /// Высота видимого контрола таблицы
        /// </summary>
        private int _gridHeight = 0;

        /// <summary>
        /// Ширина видимого пользовательского контрола
        /// </summary>
        private int _gridWidth = 0;

        /// <summary>
        /// Высота заголовка таблицы в строках
        /// </summary>
        private const int _columnHeaderRowHeight = 2;

        /// <summary>
        /// Высота строки таблицы
        /// </summary>
        private const int _rowHeight = 20;

        /// <summary>
        /// Ширина области значка сортировки
        /// </summary>
        private const int _rectSortXSize = 21;

        /// <summary>
        /// Высота области значка сортировки
        /// </summary>
        private const int _rectSortYSize = 19;

        /// <summary>
        /// Размер картинки сортировки
        /// </summary>
        private const int _imageSortSize = 12;

        /// <summary>
        /// Размер картинки выделения
        /// </summary>
        private const int _imageSize = 16;

        /// <summary>
        /// Смещение картинки выделения по X
        /// </summary>
        private const int _imageXOfset = 8;

        /// <summary>
        /// Смещение картинки выделения по Y в строке
        /// </summary>
        private const int _imageYOfset = 2;

        /// <summary>
        /// Смещение картинки выделения по Y в заголовке
        /// </summary>
        private const int _imageSelectYOfset = 12;

        /// <summary>
        /// Координата Y начала строк с данными
        /// </summary>
        private const int _rowBeginY = 40;

        /// <summary>
        /// Смещение картинки сортировки от правого края колонки
        /// </summary>
        private const int _imageXRightOffset = 22;

        /// <summary>
        /// Смещение картинки сортировки по Y
        /// </summary>
        private const int _imageYOffset = 19;

        /// <summary>
        /// Смещение номера сортировки от правого края колонки
        /// </summary>
        private const int _textSortXRightOffset = 10;

        /// <summary>
        /// Смещение номера сортировки по Y
        /// </summary>
        private const int _textSortYRightOffset = 25;

        /// <summary>
        /// Ширина колонки выделения
        /// </summary>
        private const int _selectColumnWidth = 30;

        /// <summary>
        /// Объект с сортируемыми колонками
        /// </summary>
        private DorlarenDataGridSortColumns _tableSortColumn = new DorlarenDataGridSortColumns();

        /// <summary>
        /// Картинка для рисования циферки для режима ASC в сорте
        /// </summary>
        private Image _drawSortAscImg = null;

        /// <summary>
        /// Картинка для рисования циферки для режима DESC в сорте
        /// </summary>
        private Image _drawSortDescImg = null;

        /// <summary>
        /// Картинка для рисования селектов
        /// </summary>
        private Image _drawSelectImg = null;

        //Шрифт
        private Font _drawSortFont = null;

        //Линейная кисть заголовка колонки в сетке
        private LinearGradientBrush _drawColumnHeaderGradientBrush = null;

        //Линейная кисть заголовка колонки в сетке в момент прохождения мыши
        private LinearGradientBrush _drawColumnHeaderSelectGradientBrush = null;

        //Линейная кисть для рисования колонки выделения в строке
        private LinearGradientBrush _drawRowSelectBrush = null;

        //Простая кисть для рисования на нечетной карточке
        private SolidBrush _drawRowOddBrush = null;

        //Формат строки
        private StringFormat _stringFormatColumn = null;

        //Формат строки
        private StringFormat _stringFormatText = null;
        
        //Буфер конкретного графического объекта
        private BufferedGraphics _bgrBuffer = null;

        //Картинка с которой будем рисовать буфер 
        private Image _bgrImage = null;

        //Картинка для отлова Graph
        private Graphics _bgrImageGraph = null;

        /// <summary>
        /// Делегат запроса данных строки
        /// </summary>
        /// <param name="e">Получить данные в соответствующий индексе</param>
        public delegate void GridRowNeededEvent(GridRowNeededEventArgs e);

        /// <summary>
        /// Делегат изменения сортировки
        /// </summary>
        /// <param name="e">Обработать сортировку</param>
        public delegate void GridSortChangedEvent(DorlarenDataSort e);

        /// <summary>
        /// Делегат нажатия на колонку в строке
        /// </summary>
        /// <param name="e">Сделать нажатие на кнопку в определенной колонке</param>
        public delegate void GridColumnInRowClickedEvent(GridCurrentRowEventArgs e);

        /// <summary>
        /// Делегат изменения текущей строки
        /// </summary>
        /// <param name="e">Изменить текущую строку</param>
        public delegate void GridCurentRowChangedEvent(GridCurrentRowEventArgs e);

        /// <summary>
        /// Делегат двойного нажатия на строку
        /// </summary>
        /// <param name="e">Обработать нажатие на строку в гриде (2 раза)</param>
        public delegate void GridRowDoubleClickEvent(GridCurrentRowEventArgs e);

        /// <summary>
        /// Делегат изменения количества строк
        /// </summary>
        /// <param name="rowCount">Количество строк в таблице</param>
        public delegate void GridRowCountChangeEvent(int rowCount);

        /// <summary>
        /// Необходимо вывести строку с данными в определенной позиции
        /// </summary>
        public event GridRowNeededEvent GridRowNeeded;

        /// <summary>
        /// Обработать сортировку
        /// </summary>
        public event GridSortChangedEvent GridSortChanged;

        /// <summary>
        /// Сделать нажатие на кнопку в определенной колонке
        /// </summary>
        public event GridColumnInRowClickedEvent GridColumnInRowClicked;

        /// <summary>
        /// Изменить текущую строку
        /// </summary>
        public event GridCurentRowChangedEvent GridCurentRowChanged;

        /// <summary>
        /// Обработать двойное нажатие мыши на строке
        /// </summary>
        public event GridRowDoubleClickEvent GridRowDoubleClick;

        /// <summary>
        /// Изменилось колличество строк в таблице
        /// </summary>
        public event GridRowCountChangeEvent GridRowCountChange;

        #endregion

        #region Constructor & Finallize

        public DorlarenGridVirtual()
        {
            // Components must be created before the code below, because OnSizeChanged reads the
            // scroll bar sizes.
            InitializeComponent();

            //Переопределить рисование через OnPaint
            SetStyle(ControlStyles.OptimizedDoubleBuffer, false);

            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            // Opaque skips the background erase, which would otherwise flicker before the buffer
            // is copied to the screen.
            SetStyle(ControlStyles.Opaque, true);

            //Рисуем только сами

            //Инициализируем кисти
            ColorBlend myBlend = new ColorBlend();
            // The positions are shared by all three gradients. Only the colors are swapped before
            // each brush is assigned.
            myBlend.Positions = new float[] { 0.0f, 0.6f, 0.7f, 1.0f };

            //Градиенрт для заголовка у не выбранного столбца
            _drawColumnHeaderGradientBrush = new LinearGradientBrush(new Point(0, 0), new Point(0, _rowBeginY), Color.White, Color.White);
            myBlend.Colors = new Color[] { Color.FromArgb(254, 254, 254),
                                           Color.FromArgb(224, 224, 224),
                                           Color.FromArgb(204, 204, 204),
                                           Color.FromArgb(184, 184, 184)};
            _drawColumnHeaderGradientBrush.InterpolationColors = myBlend;

            //Градиенрт для заголовка установленного в настоящую момент
            _drawColumnHeaderSelectGradientBrush = new LinearGradientBrush(new Point(0, 0), new Point(0, _rowBeginY), Color.White, Color.White);
            myBlend.Colors = new Color[] { Color.FromArgb(254, 254, 254),
                                           Color.FromArgb(204, 224, 254),
                                           Color.FromArgb(184, 214, 254),
                                           Color.FromArgb(164, 184, 254)};
            _drawColumnHeaderSelectGradientBrush.InterpolationColors = myBlend;

            //Кисть для выделения строки
            _drawRowSelectBrush = new LinearGradientBrush(new Point(0, 0), new Point(0, _rowHeight), Color.White, Color.White);
            myBlend.Colors = new Color[] { Color.FromArgb(254, 254, 254),
                                           Color.FromArgb(224, 224, 224),
                                           Color.FromArgb(204, 204, 204),
                                           Color.FromArgb(184, 184, 184)};
            _drawRowSelectBrush.InterpolationColors = myBlend;

            //Формат срочки с заголовками таблиц
            _stringFormatColumn = new StringFormat();
            _stringFormatColumn.Alignment = StringAlignment.Center;
            _stringFormatColumn.LineAlignment = StringAlignment.Center;
            _stringFormatColumn.Trimming = StringTrimming.EllipsisCharacter;

            //Формат строки с данными для таблиц
            _stringFormatText = new StringFormat();
            _stringFormatText.LineAlignment = StringAlignment.Center;
            _stringFormatText.Trimming = StringTrimming.EllipsisCharacter;
            _stringFormatText.FormatFlags = StringFormatFlags.NoWrap;

            _drawSortFont = new Font(Font.FontFamily, 6);

            _drawRowOddBrush = new SolidBrush(Color.FromArgb(235, 235, 235));

            _drawSortDescImg = Properties.Resources.sort_descending;
            _drawSortAscImg = Properties.Resources.sort_ascending;
            _drawSelectImg = Properties.Resources.gridCheck;

            _tableColumns = new List<DorlarenDataGridColumn>();

            //Установить первоначальный размер пользовательского контрола
            OnSizeChanged(null);
        }

        protected override void Dispose(bool disposing)
        {
            // Resources are released whether or not disposing is true. The images are also
            // disposed, so the resource images they came from must not be shared elsewhere.
            DorlarenCommonFunction.DisposeObject(_drawColumnHeaderGradientBrush);
            DorlarenCommonFunction.DisposeObject(_drawColumnHeaderSelectGradientBrush);
            DorlarenCommonFunction.DisposeObject(_stringFormatColumn);
            DorlarenCommonFunction.DisposeObject(_stringFormatText);
            DorlarenCommonFunction.DisposeObject(_drawRowSelectBrush);
            DorlarenCommonFunction.DisposeObject(_drawRowOddBrush);
            DorlarenCommonFunction.DisposeObject(_drawSortFont);
            DorlarenCommonFunction.DisposeObject(_bgrBuffer);
            DorlarenCommonFunction.DisposeObject(_bgrImage);
            DorlarenCommonFunction.DisposeObject(_bgrImageGraph);

            DorlarenCommonFunction.DisposeObject(_drawSortAscImg);
            DorlarenCommonFunction.DisposeObject(_drawSortDescImg);
            DorlarenCommonFunction.DisposeObject(_drawSelectImg);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Инициализация дочерних элементов управления
        /// </summary>
        private void InitializeComponent()
        {
            _hScroll = new DorlarenHScroll();
            _vScroll = new DorlarenVScroll();
            SuspendLayout();
            // 
            // _hScroll
            // 
            _hScroll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _hScroll.LargeChange = 1;
            _hScroll.Location = new Point(0, 190);
            _hScroll.Maximum = 0;
            _hScroll.Name = "_hScroll";
            _hScroll.Size = new Size(189, 16);
            _hScroll.TabIndex = 1;
            _hScroll.Scroll += new ScrollEventHandler(realtyHScroll1_Scroll);
            // 
            // _vScroll
            // 
            _vScroll.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            _vScroll.LargeChange = 1;
            _vScroll.Location = new Point(189, 0);
            _vScroll.Maximum = 0;
            _vScroll.Name = "_vScroll";
            _vScroll.Size = new Size(16, 190);
            _vScroll.TabIndex = 0;
            _vScroll.Scroll += new ScrollEventHandler(vScrollBar1_Scroll);
            // 
            // DorlarenGridVirtual
            // 
            Controls.Add(_hScroll);
            Controls.Add(_vScroll);
            Name = "RealtyGrid";
            Size = new Size(205, 206);
            ResumeLayout(false);
        }

        #endregion

        #region Public Accesor

        /// <summary>
        /// Колличество строк
        /// </summary>
        public int GridRowCount
        {
            get
            {
                return _gridRowCount;
            }
        }

        #endregion

        #region Public Properties

        #region Properties Column

        /// <summary>
        /// Установить новый объем данных в колонках без перерисовки
        /// </summary>
        /// <param name="cols">Установить колонки</param>
        private void GridSetColumnsWithoutRedraw(DorlarenDataGridColumn[] cols)
        {
            _tableColumns.Clear();
            _tableColumns.AddRange(cols);
            // The horizontal scroll is reset because the old position could be past the end of the
            // new column list.
            _hScroll.Value = 0;
            if (_tableColumns != null)
            {
                // The maximum is the last column index, so the view can scroll until only the last
                // column is at the left.
                _hScroll.SetMaximum(_tableColumns.Count - 1);
            }
        }

        /// <summary>
        /// Установить новый объем данных
        /// </summary>
        /// <param name="cols">Установить колонки</param>
        /// <param name="rowCount">Количество строк</param>
        public void GridSetNewTable(DorlarenDataGridColumn[] cols, int rowCount)
        {
            GridSetColumnsWithoutRedraw(cols);
            // Clearing the sort also raises GridSortChanged, so the host hears about the empty
            // sort before the new row count is set.
            GridClearSort();

            //Установить количество строк в таблице
            SetGridRowCount(rowCount);
        }

        /// <summary>
        /// Установка таблицы с перегрузкой без перегрузки колонок
        /// </summary>
        /// <param name="rowCount">Колличество строк в таблице</param>
        public void GridSetNewTable(int rowCount)
        {
            // This asks the host to re-sort with the current order before the row count is reset.
            // GridSetNewTableWithoutResort skips this step.
            OnGridSortChanged();


            //Установить количество строк в таблице
            SetGridRowCount(rowCount);
        }

        public void GridSetNewTableWithoutResort(int rowCount)
        {

            //Установить количество строк в таблице
            SetGridRowCount(rowCount);
        }

        /// <summary>
        /// Установить количество строк в таблице
        /// </summary>
        /// <param name="rowCount">Колличество строк в таблице</param>
        private void SetGridRowCount(int rowCount)
        {
            _gridRowCount = rowCount;
            // The current row resets to the first row, or to -1 for an empty table, and the view
            // scrolls to the top.
            _gridCurrentRowIndex = -1;

            _vScroll.Value = 0;
            // The range depends on _gridDisplayedRows, which OnSizeChanged sets. Before the first
            // resize it can be larger than the row count.
            _vScroll.SetMaximum(_gridRowCount - _gridDisplayedRows + 1);

            if (_gridRowCount > 0)
            {
                _gridCurrentRowIndex = 0;
               
            }
            // Listeners hear about the new count before the repaint, and about the reset current
            // row after it.
            OnGridRowCountChange();

            GridInvalidate(true, true);
  
            OnCurentRowChanged();
          
        }

        /// <summary>
        /// Установить новый объем данных в колонках
        /// </summary>
        /// <param name="cols">Установить колонки</param>
        public void GridSetColumns(DorlarenDataGridColumn[] cols)
        {
            GridSetColumnsWithoutRedraw(cols);
            GridClearSort();
            GridInvalidate(true, true);
        }

        /// <summary>
        /// Добавить новую колонку
        /// </summary>
        /// <param name="columnName">Название колонки</param>
        /// <param name="columnRusName">Заголовок колонки</param>
        /// <param name="columnWidth">Ширина колонки</param>
        /// <param name="columnNamesSort">Для сотртировки</param>
        public void GridAddColumn(string columnName, string columnRusName, int columnWidth, string[] columnNamesSort)
        {
            _tableColumns.Add(new DorlarenDataGridColumn(columnName, columnRusName, columnWidth, columnNamesSort));
            _hScroll.Value = 0;
            _hScroll.SetMaximum(_tableColumns.Count - 1);
            GridClearSort();
        }

        /// <summary>
        /// Удалить все колонки
        /// </summary>
        public void GridClearColumn()
        {
            _tableColumns.Clear();
            _hScroll.Value = 0;
            _hScroll.SetMaximum(_tableColumns.Count - 1);
            GridClearSort();
        }

        #endregion

        #region Properties Sorting

        /// <summary>
        /// Очистить сортировку
        /// </summary>
        public void GridClearSort()
        {
            _tableSortColumn.Clear();
            OnGridSortChanged();
        }

        #endregion

        #region Properties Select Index

        /// <summary>
        /// Текущая строка таблицы
        /// </summary>
        public int GridCurentRowIndex
        {
            get
            {
                return _gridCurrentRowIndex;
            }
        }

        #endregion

        #endregion

        #region Class Implementation

        #region Global Functions

        /// <summary>
        /// Получить выбранную колонку таблицы
        /// </summary>
        /// <param name="mousePoint">Координаты нажатия кнопки мыши</param>
        /// <returns>Индекс таблицы</returns>
        private int GetColumnIndexFromMouse(Point mousePoint)
        {
            int nextCol = _needSelectColumn ? _selectColumnWidth : 0;

            //Объект не в тех рамках. слева от видимой области таблицы
            if (mousePoint.X < nextCol)
            {
                return -1;
            }

            // Only the columns from the horizontal scroll position onward are visible. The loop
            // stops at the right edge of the visible area. A click on a shared border goes to the
            // left column because its check comes first.
            for (int i = _hScroll.Value; nextCol < _gridWidth && i < _tableColumns.Count; i++)
            {
                //Если мышь между началом и концом текущего столбца
                if (mousePoint.X >= nextCol && mousePoint.X <= nextCol + _tableColumns[i].ColumnWidth)
                {
                    return i;
                }
                nextCol += _tableColumns[i].ColumnWidth;
            }
            return -1;
        }


        /// <summary>
        /// Получить индекс столбца для изменения его размеров
        /// </summary>
        /// <param name="mousePoint">Координаты нажатия кнопки мыши</param>
        /// <returns></returns>
        private int GetColumnHeaderIndexForChangeWidth(Point mousePoint)
        {
            if (mousePoint.Y < _rowBeginY)
            {
                int nextCol = _needSelectColumn ? _selectColumnWidth : 0;

                //Объект не в тех рамках. слева от видимой области таблицы
                if (mousePoint.X < nextCol)
                {
                    return -1;
                }

                for (int i = _hScroll.Value; nextCol < _gridWidth && i < _tableColumns.Count; i++)
                {
                    nextCol += _tableColumns[i].ColumnWidth;
                    //Если мышь между началом и концом текущего столбца
                    if (mousePoint.X <= nextCol && mousePoint.X >= nextCol - 4)
                    {
                        return i;
                    }

                }
            }

            return -1;
        }

        #endregion

        #region Override Events and Functions

        #region Mouse Event

        /// <summary>
        /// Обработать событие MouseDown
        /// </summary>
        /// <param name="e">Аргументы события</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Resizing is only possible when there is at least one row, because every mouse
            // handler ignores the control when it has no rows.
            if (_gridRowCount > 0 && _tableColumns != null)
            {
                int changeColumnWidthIndex = GetColumnHeaderIndexForChangeWidth(e.Location);
                if (changeColumnWidthIndex >= 0)
                {
                    _gridColumnIndexSizeChange = changeColumnWidthIndex;
                    _gridMouseDownX = e.X;
                }
                else
                {
                    _gridColumnIndexSizeChange = -1;
                    _gridMouseDownX = 0;
                }

            }
        }

        /// <summary>
        /// Обработать событие MouseUp
        /// </summary>
        /// <param name="e">Аргументы события</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_gridRowCount > 0 && _tableColumns != null)
            {
                // A drag started in OnMouseDown only takes effect when the button is released.
                // OnMouseMove draws the guide line in the meantime.
                if (_gridColumnIndexSizeChange >= 0)
                {
                    // The drop position is limited to the visible width. The new width is the old
                    // width plus the drag distance; the column's ColumnWidth setter keeps it at
                    // ColumnMinimumWidth or more.
                    int newX = e.X > _gridWidth ? _gridWidth : e.X;
                    int deltaWidth = newX - _gridMouseDownX;

                    // The index stored in OnMouseDown is used here, so the column list must not
                    // change during a drag.
                    _tableColumns[_gridColumnIndexSizeChange].ColumnWidth += deltaWidth;
                    _gridColumnIndexSizeChange = -1;

                    GridInvalidate(true, true);
                }
                _gridColumnIndexSizeChange = -1;
            }
        }

        /// <summary>
        /// Обработать событие MouseMove
        /// </summary>
        /// <param name="e">Аргументы события</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_gridRowCount > 0 && _tableColumns != null)
            {
                if (_gridColumnIndexSizeChange >= 0)
                {
                    _gridMouseMoveX = e.X;
                    GridInvalidate(false, true);
                }
                else
                {

                    Cursor = Cursors.Default;

                    //Изменяем положение курсора в зависимости от расположения мыши на сетке
                    if (e.Y > _rowBeginY && e.Y < _gridHeight)
                    {
                        if (_needSelectColumn && e.X >= 0 && e.X <= _selectColumnWidth)
                        {
                            //Курсор для выбора пользователя
                            Cursor = Cursors.Hand;
                        }
                        else
                        {
                            int columnIndex = GetColumnIndexFromMouse(e.Location);
                            if (columnIndex >= 0)
                            {
                                //Если находимся на объекте по Y
                                int curRowIndex = (e.Y / _rowHeight) + _vScroll.Value - 2;
                                // Only the upper bound is checked. Rows past the end, shown as
                                // blank space, are ignored.
                                if (curRowIndex < _gridRowCount)
                                {
                                    DorlarenDataGridColumn col = _tableColumns[columnIndex];

                                    //Курсор для выбора пользователя
                                    if (col.CanClicked && col.IsClicked(OnGridRowNeeded(curRowIndex)))
                                    {
                                        Cursor = Cursors.Hand;
                                    }
                                }
                            }

                        }
                        // Leaving the header area clears its hover highlight. The header is only
                        // redrawn when something was actually highlighted, which avoids a redraw
                        // on every move.
                        if (_gridColumnHearderIndexMouseIn >= 0 || _gridSelectColumnHeaderMouseIn)
                        {
                            _gridColumnHearderIndexMouseIn = -1;

                            _gridSelectColumnHeaderMouseIn = false;

                            GridInvalidate(true, false);
                        }
                    }
                    else
                    {
                        if (e.Y < _rowBeginY)
                        {
                            if (_needSelectColumn && e.X >= 0 && e.X <= _selectColumnWidth)
                            {
                                //Курсор для выбора пользователя
                                Cursor = Cursors.Hand;


                                if (_gridSelectColumnHeaderMouseIn == false)
                                {
                                    _gridSelectColumnHeaderMouseIn = true;
                                    _gridColumnHearderIndexMouseIn = -1;

                                    GridInvalidate(true, false);
                                }
                            }
                            else
                            {

                                // The resize cursor and the hover highlight can both apply. The
                                // hover index still changes because the last 4 pixels of a column
                                // also belong to it.
                                if (GetColumnHeaderIndexForChangeWidth(e.Location) >= 0)
                                {
                                    Cursor = Cursors.VSplit;
                                }
                                int columnIndex = GetColumnIndexFromMouse(e.Location);
                                // The header is redrawn only when the hovered column changes, not
                                // on every pixel of movement.
                                if (columnIndex != _gridColumnHearderIndexMouseIn)
                                {
                                    _gridColumnHearderIndexMouseIn = columnIndex;
                                    _gridSelectColumnHeaderMouseIn = false;

                                    GridInvalidate(true, false);
                                }
                            }
                        }
                    }
                }
            }
        }

        // Обработать событие MouseWheel
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);

            if (_gridRowCount > 0)
            {
                int linesToScroll = 0;

                if (e.Delta > 0)
                {
                    linesToScroll = SystemInformation.MouseWheelScrollLines;
                }
                else
                {
                    if (e.Delta < 0)
                    {
                        linesToScroll = -SystemInformation.MouseWheelScrollLines;
                    }
                }
                // Rolling the wheel forward gives a positive delta and scrolls up. The value is
                // clamped between 0 and Maximum. The current row does not move.
                if (_vScroll.Value - linesToScroll <= 0)
                {
                    _vScroll.Value = 0;
                }
                else
                {
                    if (_vScroll.Value - linesToScroll >= _vScroll.Maximum)
                    {
                        _vScroll.Value = _vScroll.Maximum;
                    }
                    else
                    {
                        _vScroll.Value -= linesToScroll;
                    }
                }

                GridInvalidate(false, true);
            }
        }

        /// <summary>
        /// Обработать выведение мыши из контрола
        /// </summary>
        /// <param name="e">Аргументы события</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            _gridColumnHearderIndexMouseIn = -1;

            _gridSelectColumnHeaderMouseIn = false;

            Cursor = Cursors.Default;

            GridInvalidate(true, false);
        }

        /// <summary>
        /// Обработать нажатие кнопки мыши
        /// </summary>
        /// <param name="e">Аргументы события</param>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Clicks are ignored while a column is being resized, so that the release at the end
            // of a drag does not also count as a click.
            if (_gridRowCount > 0 && _tableColumns != null && _gridColumnIndexSizeChange < 0)
            {
                //Если мы на сетке данных
                if (e.Y > _rowBeginY && e.Y < _gridHeight)
                {
                    //Нажали на ЗНАЧЕНИЕ в таблице
                    //Получаем индекс
                    int curRowIndex = (e.Y / _rowHeight) + _vScroll.Value - 2;
                    if (curRowIndex < _gridRowCount)
                    {
                        if (_needSelectColumn && e.X >= 0 && e.X <= _selectColumnWidth)
                        {
                            //Сменили строку по гриду (первый столбец)
                            _gridOldCurrentRowIndex = _gridCurrentRowIndex;
                            _gridCurrentRowIndex = curRowIndex;
                            // The selection is toggled on the row object the host returns. This
                            // only works if the host returns the same object for an index each
                            // time, not a fresh copy.
                            OnGridSelectColumnClick(curRowIndex);
                            DrawGridRowOnScreenChange();

                            OnCurentRowChanged();
                        }
                        else
                        {
                            int columnIndex = GetColumnIndexFromMouse(e.Location);
                            if (columnIndex >= 0)
                            {
                                DorlarenDataGridColumn col = _tableColumns[columnIndex];

                                // This is checked before the current row changes, so the click
                                // event fires after the row-changed event with the new current row
                                // index.
                                bool clicked = col.CanClicked && col.IsClicked(OnGridRowNeeded(curRowIndex));

                                _gridOldCurrentRowIndex = _gridCurrentRowIndex;
                                _gridCurrentRowIndex = curRowIndex;
                                DrawGridRowOnScreenChange();

                                OnCurentRowChanged();

                                if (clicked)
                                {
                                    //Вызвать событие нажатия на колонку
                                    OnColumnInRowClicked(_tableColumns[columnIndex].ColumnName);
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (e.Y < _rowBeginY)
                    {
                        if (_needSelectColumn && e.X >= 0 && e.X <= _selectColumnWidth)
                        {
                            //Нажали на заголовок колонки выделения (отметить все строки или сбросить)
                            OnGridSelectColumnHeaderClick();
                            // The row objects are returned by the host, so their selection marks
                            // only show up after a full repaint.
                            GridInvalidate(true, true);
                        }
                        else
                        {
                            int columnIndex = GetColumnIndexFromMouse(e.Location);
                            if (columnIndex >= 0)//Изменяем сортировку
                            {
                                // Holding Shift adds the column to a multi-column sort. A plain
                                // click passes false to SetColumn.
                                _tableSortColumn.SetColumn(_tableColumns[columnIndex], ModifierKeys == Keys.Shift);
                                // The host is told about the new sort order before repainting, so
                                // it can reorder the data the repaint asks for.
                                OnGridSortChanged();
                                GridInvalidate(true, true);

                                // The index stays the same, but the row-changed event is raised
                                // because the row at that index may be different after sorting.
                                OnCurentRowChanged();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Обработка двойного нажатия клавиши мыши на данных списка.
        /// </summary>
        /// <param name="e">Аргументы события</param>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            if (_gridRowCount > 0 && _tableColumns != null && _gridColumnIndexSizeChange < 0)
            {
                //Если мы на сетке данных
                if (e.Y > _rowBeginY && e.Y < _gridHeight)
                {
                    int columnIndex = GetColumnIndexFromMouse(e.Location);
                    if (columnIndex >= 0)
                    {
                        int curRowIndex = (e.Y / _rowHeight) + _vScroll.Value - 2;
                        if (curRowIndex < _gridRowCount)
                        {
                            //Вызвать существующий метод
                            OnRowDoubleClick();
                        }
                    }
                }

            }
        }



        #endregion

        #region Other Event

        /// <summary>
        /// Обработать нажатие клавиши на пользовательском контроле
        /// </summary>
        /// <param name="keyData">Нажатые клавиши</param>
        /// <returns>Вернуть значение передачи нажатий</returns>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
               // Arrow keys are normally used for focus navigation. Claiming them here delivers
               // them to OnKeyDown.
               case Keys.Down:
               case Keys.Up:
               case Keys.Left:
               case Keys.Right:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Обработать событие нажатия клавиши на пользовательском контроле
        /// </summary>
        /// <param name="e">Аргументы события</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (_gridRowCount > 0)
            {

                switch (e.KeyCode)
                {
                   case Keys.Left:
                        MoveLeft();
                        break;

                    case Keys.Right:
                        MoveRight();
                        break;

                    case Keys.Down:
                        GridMoveNext();
                        break;

                    case Keys.Up:
                        GridMovePrev();
                        break;

                    case Keys.Next:
                        GridMovePageNext();
                        break;

                    case Keys.Prior:
                        GridMovePagePrev();
                        break;

                    case Keys.Home:
                        GridMoveFirst();
                        break;

                    case Keys.End:
                        GridMoveLast();
                        break;

                    case Keys.Enter:
                        //Пометить объект в таблице как выбранный
                        if (_needSelectColumn )
                        {
                            // Enter toggles the mark on the current row and moves down one row.
                            // Space, below, toggles it in place and only redraws that row.
                            OnGridSelectColumnClick(_gridCurrentRowIndex);
                        }
                        GridMoveNext();
                        break;

                    case Keys.Space:
                        //Пометить объект в таблице как выбранный
                        if (_needSelectColumn )
                        {
                            OnGridSelectColumnClick(_gridCurrentRowIndex);
                        }
                        // Setting old and current to the same row means only that row is redrawn.
                        _gridOldCurrentRowIndex = _gridCurrentRowIndex;
                        DrawGridRowOnScreenChange();
                        break;

                }
            }
        }

        #endregion

        #region OnEvents Functions

        /// <summary>
        /// Обработать событие, изменения количества строк в таблице
        /// </summary>
        private void OnGridRowCountChange()
        {
            if (GridRowCountChange != null)
            {
                GridRowCountChange(_gridRowCount);
            }
        }

        /// <summary>
        /// Обработать событие, изменения строки в таблице
        /// </summary>
        private void OnCurentRowChanged()
        {
            if (GridCurentRowChanged != null)
            {
                GridCurentRowChanged(new GridCurrentRowEventArgs(_gridCurrentRowIndex, string.Empty));
            }
        }

        /// <summary>
        /// Обработать событие Row Double Click
        /// </summary>
        private void OnRowDoubleClick()
        {
            if (GridRowDoubleClick != null)
            {
                GridRowDoubleClick(new GridCurrentRowEventArgs(_gridCurrentRowIndex, string.Empty));
            }
        }

        /// <summary>
        /// Обработать событие, нажатия на кнопку с колонки
        /// </summary>
        /// <param name="columnName">Название столбца</param>
        private void OnColumnInRowClicked(string columnName)
        {
            if (GridColumnInRowClicked != null)
            {
                GridColumnInRowClicked(new GridCurrentRowEventArgs(_gridCurrentRowIndex, columnName));
            }
        }

        /// <summary>
        /// Обработать событие, при сортировке объектов в таблице
        /// </summary>
        private void OnGridSortChanged()
        {
            if (GridSortChanged != null)
            {
                GridSortChanged(_tableSortColumn.GetSort());
            }
        }

        /// <summary>
        /// Нажали кнопку в колонке выделения отдельно взятого объекта
        /// </summary>
        /// <param name="rowIndex">Индекс объекта в таблице</param>
        private void OnGridSelectColumnClick(int rowIndex)
        {
            if (GridRowNeeded != null)
            {
                GridRowNeededEventArgs e = new GridRowNeededEventArgs(rowIndex);
                GridRowNeeded(e);
                // The returned row is used without a null check, so a handler must always set Row.
                e.Row.isSelect = !e.Row.isSelect;
            }
        }

        /// <summary>
        /// Нажали кнопку в колонке выделения, для пометки всех объектов или очистки выбранных строк
        /// </summary>
        private void OnGridSelectColumnHeaderClick()
        {
            //Инвертировать выделение у всех строк
            if (GridRowNeeded != null)
            {
                // Every row in the table is requested from the host, not just the visible ones.
                // Each row's mark is inverted rather than set, so rows that were already marked
                // become unmarked.
                for (int i = 0; i < _gridRowCount; i++)
                {
                    GridRowNeededEventArgs e = new GridRowNeededEventArgs(i);
                    GridRowNeeded(e);
                    e.Row.isSelect = !e.Row.isSelect;
                }
            }
        }

        /// <summary>
        /// Обработать событие, получить данные о объекте
        /// </summary>
        /// <param name="rowIndex">Индекс объекта в таблице</param>
        /// <returns>Данные пользователя</returns>
        private DorlarenDataRow OnGridRowNeeded(int rowIndex)
        {
            // With no handler attached this returns null, and DrawRow then fails when it reads
            // row.isSelect.
            if (GridRowNeeded != null)
            {
                GridRowNeededEventArgs e = new GridRowNeededEventArgs(rowIndex);
                GridRowNeeded(e);
                return e.Row;
            }
            return null;
        }


        #endregion

        #endregion

        #region Mouse Functions

        /// <summary>
        /// Установить фокус на объект на экране
        /// </summary>
        private void SetFocusRow()
        {
            // If the current row is above the visible area, it becomes the top row. A negative
            // index, meaning no row, scrolls to the top.
            if (_gridCurrentRowIndex < _vScroll.Value)
            {
                _vScroll.Value = (_gridCurrentRowIndex < 0) ? 0 : _gridCurrentRowIndex;
                GridInvalidate(false, true);
            }
            else
            {

                if (_gridCurrentRowIndex > (_vScroll.Value + _gridDisplayedRows - 1))
                {
                    // If the current row is below the visible area, the view scrolls so it lands
                    // on the second-to-last position, because the last displayed row may be cut
                    // off.
                    _vScroll.Value = _gridCurrentRowIndex - _gridDisplayedRows + 2;
                    GridInvalidate(false, true);
                }
            }

        }

        /// <summary>
        /// Сместить влево к видимой части таблице
        /// </summary>
        private void MoveLeft()
        {
            if (_hScroll.Value > 0)
            {
                _hScroll.Value--;
            }
            GridInvalidate(true, true);
        }

        /// <summary>
        /// Сместить вправо к видимой части таблице
        /// </summary>
        private void MoveRight()
        {
            if (_hScroll.Value < _hScroll.Maximum)
            {
                _hScroll.Value++;
            }
            GridInvalidate(true, true);
        }

        /// <summary>
        /// Перейти вниз
        /// </summary>
        public void GridMoveNext()
        {
            SetFocusRow();

            if (_gridCurrentRowIndex < ((_gridRowCount - 1)))
            {
                _gridOldCurrentRowIndex = _gridCurrentRowIndex;
                _gridCurrentRowIndex++;

                // This scrolls one row ahead of the bottom edge, so the current row never sits on
                // the partly visible last line.
                if (_gridCurrentRowIndex >= _gridDisplayedRows + _vScroll.Value - 1)
                {
                    // The scroll value changes before the shift, because DrawGridRowScreenOffset
                    // computes row positions from the new value.
                    _vScroll.Value++;
                    DrawGridRowScreenOffset(-1);
                }
                else
                {
                    DrawGridRowOnScreenChange();
                }

                OnCurentRowChanged();

            }
        }

        /// <summary>
        /// Перейти вверх
        /// </summary>
        public void GridMovePrev()
        {
            SetFocusRow();

            if (_gridCurrentRowIndex > 0)
            {
                _gridOldCurrentRowIndex = _gridCurrentRowIndex;
                _gridCurrentRowIndex--;

                if (_gridCurrentRowIndex < _vScroll.Value)
                {
                    _vScroll.Value--;
                    DrawGridRowScreenOffset(1);
                }
                else
                {
                    DrawGridRowOnScreenChange();
                }

                OnCurentRowChanged();
            }
        }

        /// <summary>
        /// Перейти на следующую страницу
        /// </summary>
        public void GridMovePageNext()
        {
            SetFocusRow();


            if (_gridCurrentRowIndex < ((_gridRowCount - 1)))
            {
                // Moving a page moves both the current row and the scroll position by the number
                // of displayed rows. Both are then clamped: the index to the last row and the
                // scroll to Maximum.
                _gridCurrentRowIndex += _gridDisplayedRows;
                if (_gridCurrentRowIndex >= _gridRowCount)
                {
                    _gridCurrentRowIndex = _gridRowCount - 1;
                    _vScroll.Value = _vScroll.Maximum;
                }
                else
                {
                    if (_vScroll.Value + _gridDisplayedRows > _vScroll.Maximum)
                    {
                        _vScroll.Value = _vScroll.Maximum;
                    }
                    else
                    {
                        _vScroll.Value = _vScroll.Value + _gridDisplayedRows;
                    }
                }

                GridInvalidate(false, true);

                OnCurentRowChanged();
            }
        }

        /// <summary>
        /// Перейти на предыдущую страницу
        /// </summary>
        public void GridMovePagePrev()
        {
            SetFocusRow();

            if (_gridCurrentRowIndex > 0)
            {
                // Moving back a page below zero clamps to the first row and scrolls to the top.
                _gridCurrentRowIndex -= _gridDisplayedRows;
                if (_gridCurrentRowIndex <= 0)
                {
                    _gridCurrentRowIndex = 0;
                    _vScroll.Value = 0;
                }
                else
                {

                    if (_vScroll.Value < _gridDisplayedRows)
                    {
                        _vScroll.Value = 0;
                    }
                    else
                    {
                        _vScroll.Value = _vScroll.Value - _gridDisplayedRows;
                    }
                }

                GridInvalidate(false, true);

                OnCurentRowChanged();
            }
        }

        /// <summary>
        /// Перейти к первой строке
        /// </summary>
        public void GridMoveFirst()
        {
            if (_gridCurrentRowIndex > 0)
            {
                _gridCurrentRowIndex = 0;
                _vScroll.Value = 0;

                GridInvalidate(false, true);

                OnCurentRowChanged();
            }
        }

        /// <summary>
        /// Перейти к последней строке
        /// </summary>
        public void GridMoveLast()
        {
            if (_gridCurrentRowIndex < ((_gridRowCount - 1)))
            {
                _gridCurrentRowIndex = _gridRowCount - 1;
                _vScroll.Value = _vScroll.Maximum;

                GridInvalidate(false, true);


                OnCurentRowChanged();
            }
        }

        /// <summary>
        /// Перейти к определенной строке
        /// </summary>
        /// <param name="rowIndex">Индекс перемещения</param>
        public void GridMoveToIndex(int rowIndex)
        {
            // A negative index is clamped to 0 and an index past the end to the last row. With
            // zero rows it ends up as -1.
            if (rowIndex < 0)
            {
                rowIndex = 0;
            }
            if (rowIndex > _gridRowCount - 1)
            {
                rowIndex = _gridRowCount - 1;
            }
            _gridCurrentRowIndex = rowIndex;
            if (_vScroll.Value > _gridCurrentRowIndex && _gridCurrentRowIndex >= 0)
            {
                _vScroll.Value = _gridCurrentRowIndex;
            }
            else
            {
                if (_vScroll.Value + _gridDisplayedRows - 1 <= _gridCurrentRowIndex)
                {
                    // Like SetFocusRow, the target row is placed one position above the bottom
                    // edge.
                    _vScroll.Value = _gridCurrentRowIndex - _gridDisplayedRows + 2;
                }
            }

            GridInvalidate(false, true);

            OnCurentRowChanged();
        }

        #endregion

        #region Paint Functions

        //This event is raised when Windows resizes the control.
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            _gridHeight = Height - _hScroll.Height;
            _gridWidth = Width - _vScroll.Width;
            // Rows that fit under the two-row header, plus one so a partly visible bottom row is
            // drawn too. Example: height 206, scroll bar 16 gives 190 / 20 - 2 + 1 = 8 rows.
            _gridDisplayedRows = _gridHeight /  _rowHeight - 2 + 1;


            // The scroll range is the row count minus the rows on screen plus one, so the last row
            // can scroll fully into view. It is recomputed here because the number of displayed
            // rows depends on the height.
            _vScroll.SetMaximum(_gridRowCount - _gridDisplayedRows + 1);

            if (Width > 0 && Height > 0)
            {
                DorlarenCommonFunction.DisposeObject(_bgrImage);
                DorlarenCommonFunction.DisposeObject(_bgrImageGraph);

                _bgrImage = new Bitmap(Width, Height);
                _bgrImageGraph = Graphics.FromImage(_bgrImage);
            }

            // The buffer draws into the bitmap's Graphics, so it has to be reallocated after the
            // bitmap is recreated. If the size is zero, the previous bitmap Graphics is reused.
            DorlarenCommonFunction.DisposeObject(_bgrBuffer);
            // All drawing goes into this buffer. OnPaint only copies it to the screen, which is
            // why Opaque and AllPaintingInWmPaint are set and the default double buffering is
            // switched off.
            _bgrBuffer = BufferedGraphicsManager.Current.Allocate(_bgrImageGraph, new Rectangle(new Point(0, 0), Size));
            _bgrBuffer.Graphics.CompositingQuality = CompositingQuality.HighSpeed;
            _bgrBuffer.Graphics.SmoothingMode = SmoothingMode.HighSpeed;

            GridInvalidate(true, true);
        }

        /// <summary>
        /// Нарисовать строку таблицы
        /// </summary>
        /// <param name="rowIndex">Индекс строки в таблице</param>
        /// <param name="rowY">Координаты по Y</param>
        private void DrawRow(int rowIndex, int rowY)
        {
            Graphics gr = _bgrBuffer.Graphics;

            DorlarenDataRow row = OnGridRowNeeded(rowIndex);

            Brush backBrush = Brushes.White;

            // Even indexes get the gray background. The striping follows the absolute row index,
            // so it stays the same while scrolling.
            if ((rowIndex & 1) == 0)
            {
                backBrush = _drawRowOddBrush;
            }

            Brush textBrush = Brushes.Black;
            bool isSelectRow = false;

            // The current row's highlight depends on focus, which is why gaining and losing focus
            // trigger a redraw of the rows.
            if (rowIndex == _gridCurrentRowIndex)
            {
                textBrush = Brushes.White;
                backBrush = this.Focused ? Brushes.SteelBlue : Brushes.Gray;
                isSelectRow = true;
            }
            else
            {
                if (row.isSelect)
                {
                    backBrush = this.Focused ? Brushes.LightSteelBlue : Brushes.Gainsboro;
                }
            }
            DorlarenDataGridColumn col = null;

            int i = _hScroll.Value;
            int nextCol = _needSelectColumn ? _selectColumnWidth : 0;

            for (; nextCol < _gridWidth && i < _tableColumns.Count; i++)
            {

                col = _tableColumns[i];
                Rectangle cell = new Rectangle(nextCol, rowY, col.ColumnWidth, _rowHeight);

                gr.FillRectangle(backBrush, cell);
                gr.DrawRectangle(Pens.LightGray, cell);

                if (col.IsOwnDraw)
                {
                    col.OwnDraw(gr, cell, Font, textBrush, _stringFormatText, row, isSelectRow);
                }
                else
                {
                    // Cells that are not owner-drawn show the row value's ToString. A null value
                    // in the row would throw here.
                    gr.DrawString(row[col.ColumnName].ToString(), Font, textBrush, cell, _stringFormatText);
                }

                nextCol += col.ColumnWidth;
            }
            // The white fill to the right of the last column is only _rectSortXSize (21) pixels
            // tall, so it does not cover the full 20-pixel row height plus border.
            if (i == _tableColumns.Count && nextCol < _gridWidth)
            {
                gr.FillRectangle(Brushes.White, nextCol + 1, rowY, _gridWidth - nextCol, _rectSortXSize);
            }

            // The selection column is drawn last so that it covers any data column that scrolled
            // under its 30 pixels.
            if (_needSelectColumn )
            {
                gr.FillRectangle(_drawRowSelectBrush, 0, rowY, _selectColumnWidth, _rowHeight);
                gr.DrawRectangle(Pens.DarkGray, 0, rowY, _selectColumnWidth, _rowHeight);
                gr.DrawRectangle(Pens.WhiteSmoke, 1, rowY + 1, _selectColumnWidth - 2, _rowHeight - 2);

                if (row.isSelect)
                {
                    gr.DrawImage(_drawSelectImg, _imageXOfset, rowY + _imageYOfset, _imageSize, _imageSize);
                }
            }
        }

        /// <summary>
        /// Нарисовать линию заголовка таблицы
        /// </summary>
        private void DrawColumnHeader()
        {
            Graphics gr = _bgrBuffer.Graphics;

            int i = _hScroll.Value;
            int nextCol = _needSelectColumn ? _selectColumnWidth : 0;

            DorlarenDataGridColumn col = null;
            Brush trueBrush = null;

            int sortOrder = -1;

            for (; nextCol < _gridWidth && i < _tableColumns.Count; i++)
            {

                col = _tableColumns[i];

                if (i == _gridColumnHearderIndexMouseIn)
                {
                    trueBrush = _drawColumnHeaderSelectGradientBrush;
                }
                else
                {
                    trueBrush = _drawColumnHeaderGradientBrush;
                }
                Rectangle rect = new Rectangle(nextCol, 0, col.ColumnWidth, _rowHeight * _columnHeaderRowHeight - 1);

                gr.FillRectangle(trueBrush, rect);
                gr.DrawRectangle(Pens.DarkGray, rect);
                gr.DrawRectangle(Pens.WhiteSmoke, new Rectangle(nextCol + 1, 1, col.ColumnWidth - 2, _rowHeight * _columnHeaderRowHeight - 3));

                gr.DrawString(col.ColumnRusName, Font, Brushes.Black, rect, _stringFormatColumn);

                // The sort order number is returned through sortOrder. It is drawn next to the
                // arrow and is only used when the direction is ASC or DESC.
                DorlarenDataSortDirection direction = _tableSortColumn.GetSortDirection(col, out sortOrder);

                switch (direction)
                {
                    case DorlarenDataSortDirection.ASC:
                        // The corner behind the sort icon is refilled with the header brush so the
                        // header text does not show through under the icon.
                        gr.FillRectangle(trueBrush, nextCol + col.ColumnWidth - _imageXRightOffset, _imageYOffset, _rectSortXSize, _rectSortYSize);
                        gr.DrawImage(_drawSortAscImg, nextCol + col.ColumnWidth - _imageXRightOffset, _imageYOffset, _imageSortSize, _imageSortSize);

                        gr.DrawString(Convert.ToString(sortOrder), _drawSortFont, Brushes.Black, nextCol + col.ColumnWidth - _textSortXRightOffset, _textSortYRightOffset);

                        break;

                    case DorlarenDataSortDirection.DESC:
                        gr.FillRectangle(trueBrush, nextCol + col.ColumnWidth - _imageXRightOffset, _imageYOffset, _rectSortXSize, _rectSortYSize);
                        gr.DrawImage(_drawSortDescImg, nextCol + col.ColumnWidth - _imageXRightOffset, _imageYOffset, _imageSortSize, _imageSortSize);

                        gr.DrawString(Convert.ToString(sortOrder), _drawSortFont, Brushes.Black, nextCol + col.ColumnWidth - _textSortXRightOffset, _textSortYRightOffset);

                        break;
                }

                nextCol += col.ColumnWidth;
            }

            if (i == _tableColumns.Count && nextCol < _gridWidth)
            {
                gr.FillRectangle(Brushes.White, nextCol + 1, 0, _gridWidth - nextCol, _rowBeginY);
            }

            if (_needSelectColumn)
            {
                if (_gridSelectColumnHeaderMouseIn)
                {
                    gr.FillRectangle(_drawColumnHeaderSelectGradientBrush, 0, 0, _selectColumnWidth, _rowHeight * _columnHeaderRowHeight - 1);
                }
                else
                {
                    gr.FillRectangle(_drawColumnHeaderGradientBrush, 0, 0, _selectColumnWidth, _rowHeight * _columnHeaderRowHeight - 1);
                }

                gr.DrawRectangle(Pens.DarkGray, 0, 0, _selectColumnWidth, _rowHeight * _columnHeaderRowHeight - 1);
                gr.DrawRectangle(Pens.WhiteSmoke, 1, 1, _selectColumnWidth - 2, _rowHeight * _columnHeaderRowHeight - 3);

                gr.DrawImage(_drawSelectImg, _imageXOfset, _imageSelectYOfset, _imageSize, _imageSize);

            }
        }

        /// <summary>
        /// Нарисовать строку, на которой сменили фокус
        /// </summary>
        private void DrawGridRowOnScreenChange()
        {
            if (_gridRowCount > 0 && _tableColumns != null)
            {
                // The previous current row is redrawn only if it is still on screen. Otherwise its
                // screen Y would lie outside the data area.
                if (_gridOldCurrentRowIndex >= _vScroll.Value && _gridOldCurrentRowIndex < _vScroll.Value + _gridDisplayedRows)
                {
                    DrawRow(_gridOldCurrentRowIndex, _rowBeginY + ((_gridOldCurrentRowIndex - _vScroll.Value) * _rowHeight));

                }

                // The new current row is assumed to be on screen. Callers scroll first or use
                // DrawGridRowScreenOffset when it is not.
                DrawRow(_gridCurrentRowIndex, _rowBeginY + ((_gridCurrentRowIndex - _vScroll.Value) * _rowHeight));
            }

            // Invalidate followed by Update forces an immediate paint from the buffer, so keyboard
            // navigation shows each step right away.
            Invalidate(false);
            Update();
        }

        /// <summary>
        /// Смещение в указанную сторону на одну строчку. Перемещение фокуса в сторону указанного перемещения
        /// </summary>
        /// <param name="direction">
        /// -1 - вниз,
        /// 1 - вверх
        /// </param>
        private void DrawGridRowScreenOffset(int direction)
        {
            if (_gridRowCount > 0 && _tableColumns != null)
            {
                // Copies the current picture into the backing bitmap, then redraws it shifted by
                // one row height. This scrolls the screen by one row without asking the host for
                // every visible row.
                _bgrBuffer.Render(_bgrImageGraph);
                // With direction -1 the picture moves up one row, and with +1 it moves down. The
                // header is shifted with it, which is why DrawColumnHeader is called again below.
                _bgrBuffer.Graphics.DrawImage(_bgrImage, 0, direction * _rowHeight);

                // The old and new current rows are redrawn at positions based on the already
                // changed scroll value, so the highlight lands on the rows after the shift.
                DrawRow(_gridOldCurrentRowIndex, _rowBeginY + ((_gridOldCurrentRowIndex - _vScroll.Value) * _rowHeight));
                DrawRow(_gridCurrentRowIndex, _rowBeginY + ((_gridCurrentRowIndex - _vScroll.Value) * _rowHeight));
                if (direction == -1)
                {
                    // When the new current row is the last one, the newly exposed area below it is
                    // cleared to white instead of drawing a row that does not exist.
                    if (_gridCurrentRowIndex + 1 >= _gridRowCount)
                    {
                        //Если последний объект конец
                        int newHiegth = (_gridCurrentRowIndex - _vScroll.Value + 1) * _rowHeight + _rowBeginY;
                        _bgrBuffer.Graphics.FillRectangle(Brushes.White, 0, newHiegth + 1, _gridWidth, _gridHeight - newHiegth);

                    }
                    else
                    {
                        //Нарисовать новую строку

                        DrawRow(_gridCurrentRowIndex + 1, _rowBeginY + ((_gridCurrentRowIndex - _vScroll.Value + 1) * _rowHeight));
                    }
                }

                DrawColumnHeader();

            }


            // Fills the corner square between the two scroll bars, which no row or header covers.
            _bgrBuffer.Graphics.FillRectangle(SystemBrushes.Control, _vScroll.Location.X, _hScroll.Location.Y, _vScroll.Width, _hScroll.Height);

            Invalidate(false);
            Update();
        }

        /// <summary>
        /// Перерисовать таблицу в буфере
        /// </summary>
        /// <param name="needDrawColumns">Необходимо перерисовать заголовок</param>
        /// <param name="needDrawRows">Необходимо перерисовать строчки</param>
        private void GridInvalidate(bool needDrawColumns, bool needDrawRows)
        {
            Graphics gr = _bgrBuffer.Graphics;


            if (_tableColumns != null)
            {
                if (_gridRowCount > 0)
                {
                    if (needDrawRows)
                    {
                        int rowY = _rowBeginY;

                        // The loop runs from the first visible row through _gridDisplayedRows
                        // rows. Running past the end stops it and clears the rest of the area to
                        // white.
                        for (int i = _gridDisplayedRows + _vScroll.Value, rowIndex = _vScroll.Value; rowIndex < i; rowIndex++)
                        {
                            if (rowIndex >= _gridRowCount)
                            {
                                // This is always 1 here because the branch only runs when there
                                // are rows. The one-pixel gap keeps the bottom border of the last
                                // row.
                                int height = _gridRowCount == 0 ? 0 : 1;
                                gr.FillRectangle(Brushes.White, 0, rowY+height, _gridWidth, _gridHeight - rowY);
                                break;
                            }
                            DrawRow(rowIndex, rowY);
                            rowY += _rowHeight;
                        }

                        // While a column is being resized, a vertical guide line is drawn at the
                        // current mouse X over the rows.
                        if (_gridColumnIndexSizeChange >= 0)
                        {
                            gr.DrawLine(Pens.Black, _gridMouseMoveX, _rowBeginY, _gridMouseMoveX, _gridHeight);
                        }
                    }

                }
                else
                {
                    gr.FillRectangle(Brushes.White, 0, _rowBeginY, _gridWidth, _gridHeight);
                }
                if (needDrawColumns)
                {
                    DrawColumnHeader();
                }
            }
            else
            {
                gr.FillRectangle(Brushes.White, 0, 0, _gridWidth, _gridHeight);
            }
            gr.FillRectangle(SystemBrushes.Control, _vScroll.Location.X, _hScroll.Location.Y, _vScroll.Width, _hScroll.Height);

            Invalidate(false);
            Update();
        }

        //Вывести нарисованный буфер на экран
        protected override void OnPaint(PaintEventArgs e)
        {
            // Painting only copies the finished buffer, so everything visible must first be drawn
            // into it by GridInvalidate or its helpers.
            _bgrBuffer.Render(e.Graphics);
        }

        #endregion

        #region Scroll Events

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            GridInvalidate(false, true);
        }

        private void realtyHScroll1_Scroll(object sender, ScrollEventArgs e)
        {
            GridInvalidate(true, true);
        }

        #endregion

        #region Focus Events

        /// <summary>
        /// Событие потери фокуса
        /// </summary>
        /// <param name="e">Аргументы события</param>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            GridInvalidate(false, true);
        }

        /// <summary>
        /// Событие получения фокуса
        /// </summary>
        /// <param name="e">Аргументы события</param>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            GridInvalidate(false, true);
        }

        #endregion

        #region Abstract Functions

        /// <summary>
        /// ВВести колонку выделения СТРОКИ или нет в таблице
        /// </summary>
        public bool GridNeedSelectColumn
        {
            get
            {
                return _needSelectColumn;
            }
            set
            {
                // Setting this does not repaint. The next redraw or resize picks it up, and the
                // hit testing changes immediately.
                _needSelectColumn = value;
            }
        }

        #endregion

        #endregion
    }
}
