/*
 * Draws the rows of a DataTable's DefaultView as a grid that the control paints itself, and turns
 * mouse, wheel and key input into row changes, scrolling, column resizing, sorting and row
 * selection. Every drawing method paints into the back buffer _bgrBuffer, then calls Invalidate
 * and Update, and OnPaint only copies that buffer to the screen. The vertical scrollbar's Value is
 * the view index of the top visible row, and the horizontal one's Value is the index of the first
 * visible column, so horizontal scrolling moves by whole columns. Row moves update
 * _gridCurrentRowIndex, keep the previous index in _gridOldCurrentRowIndex so only the two rows
 * involved need repainting, and then raise GridCurentRowChanged. Grid_SizeChanged must run before
 * any drawing, because it computes _gridWidth, _gridHeight and _gridDisplayedRows and allocates
 * the buffer.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using velvoVik.Properties;

namespace velvoVik.Grid
{
    /// <summary>
    /// Контрол грида
    /// </summary>
    public partial class DorlarenGrid : UserControl
    {
        #region Разметка

        public DorlarenGrid()
        {
            // InitializeComponent creates _hScroll and _vScroll, so it has to run before anything
            // below reads their sizes.
            InitializeComponent();

            // The control keeps its own back buffer, so the built-in double buffering is turned
            // off.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
            SetStyle(ControlStyles.ResizeRedraw, true);
            // With AllPaintingInWmPaint and Opaque set, WinForms does not erase the background
            // first. OnPaint copies a buffer that covers the whole control, so the screen does not
            // flicker between an erase and the copy.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.Opaque, true);

            _drawSortFont = new Font(Font.FontFamily, 6.0f);
            // Both header gradients run from y 0 to _rowBeginY, which is the two header rows of 20
            // px each, so the colour spans the full header height.
            _drawColumnHeaderGradientBrush = new LinearGradientBrush(new Point(0, 0), new Point(0, _rowBeginY),
                Color.White, Color.FromArgb(204, 204, 204));
            _drawColumnHeaderSelectGradientBrush = new LinearGradientBrush(new Point(0, 0), new Point(0, _rowBeginY),
                Color.White, Color.LightSteelBlue);
            _drawRowSelectBrush = new SolidBrush(Color.FromArgb(235, 235, 235));
            _drawRowOddBrush = new SolidBrush(Color.FromArgb(235, 235, 255));

            _drawSortDescImg = Resources.sort_descending;
            _drawSortAscImg = Resources.sort_ascending;

            // This starts as an empty list so GridAddColumn works before GridSetColumns is ever
            // called.
            _tableColumns = new List<DorlarenGridColumn>();

            SizeChanged += Grid_SizeChanged;
            MouseClick += RealtyGrid_MouseClick;
            // A double click goes to the same handler, so the second press of a double click also
            // counts as a click.
            MouseDoubleClick += RealtyGrid_MouseClick;
            MouseMove += RealtyGrid_MouseMove;
            MouseDown += RealtyGrid_MouseDown;
            MouseUp += RealtyGrid_MouseUp;
            KeyDown += RealtyGrid_KeyDown;
            MouseWheel += RealtyGrid_MouseWheel;
            MouseLeave += RealtyGrid_MouseLeave;

            // Sizes the grid areas and allocates _bgrBuffer at once, because OnPaint renders that
            // buffer and the first paint would have nothing to render without it.
            Grid_SizeChanged(null, null);
        }

        #endregion

        #region Обработка мыши

        private int GetColumnIndexFromMouse(Point mousePoint)
        {
            // Data columns are laid out left to right, starting after the select column and at
            // column _hScroll.Value. Both edges match, so a pixel on a shared border belongs to
            // the left column. With no select column, scroll 0 and widths 100 and 80, X 150
            // returns 1 and X 100 returns 0. Only X is tested. The method returns -1 past the last
            // column or past _gridWidth.
            int x = _tableSelectColumn == null ? 0 : _tableSelectColumn.ColumnWidth;
            int index = _hScroll.Value;

            for (; (x < _gridWidth) && (index < _tableColumns.Count); index++)
            {
                if ((mousePoint.X >= x) && (mousePoint.X <= x + _tableColumns[index].ColumnWidth))
                    return index;

                x += _tableColumns[index].ColumnWidth;
            }
            return -1;
        }

        private int GetColumnHeaderIndexForChangeWidth(Point mousePoint)
        {
            // The resize grip only works in the header band, which is Y below 40.
            if (mousePoint.Y < _rowBeginY)
            {
                int x = _tableSelectColumn == null ? 0 : _tableSelectColumn.ColumnWidth;
                int index = _hScroll.Value;

                for (; (x < _gridWidth) && (index < _tableColumns.Count); index++)
                {
                    // The grip is the 4 px just left of each column's right edge. With widths 100
                    // and 80 starting at 0, X 96–100 picks column 0 and X 176–180 picks column 1.
                    x += _tableColumns[index].ColumnWidth;
                    if ((mousePoint.X <= x) && (mousePoint.X >= (x - 4)))
                        return index;
                }
            }
            return -1;
        }

        #region нажата кнопка мыши
        private void RealtyGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if ((_table != null) && (_tableColumns != null))
            {
                // A press on a grip starts a resize. _gridMouseDownX is the starting X that
                // MouseUp subtracts from the release X.
                int cIndex = GetColumnHeaderIndexForChangeWidth(e.Location);
                if (cIndex >= 0)
                {
                    _gridColumnIndexSizeChange = cIndex;
                    _gridMouseDownX = e.X;
                }
                else
                {
                    // Any other press clears the resize state, so MouseMove and MouseClick behave
                    // normally.
                    _gridColumnIndexSizeChange = -1;
                    _gridMouseDownX = 0;
                }
            }
        }
        #endregion

        #region отпущена кнопка мыши
        /// <summary>
        /// Finishes a resize by adding the total drag distance to the column width. A release to
        /// the right of the grid is clamped to _gridWidth, so the width cannot grow past the
        /// visible area. A drag to the left subtracts; the column's ColumnWidth setter keeps the
        /// result at ColumnMinimumWidth or more.
        /// </summary>
        private void RealtyGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if ((_table != null) && (_tableColumns != null))
            {
                if (_gridColumnIndexSizeChange >= 0)
                {
                    int mouseUpX = e.X > _gridWidth ? _gridWidth : e.X;

                    int changeWidth = mouseUpX - _gridMouseDownX;
                    _tableColumns[_gridColumnIndexSizeChange].ColumnWidth += changeWidth;

                    // The index is cleared before the redraw so GridInvalidate does not draw the
                    // black guide line again.
                    _gridColumnIndexSizeChange = -1;

                    GridInvalidate(true, true);
                }
                _gridColumnIndexSizeChange = -1;
            }
        }
        #endregion

        #region Двигается мышь
        private void RealtyGrid_MouseMove(object sender, MouseEventArgs e)
        {
            if ((_table != null) && (_tableColumns != null))
            {
                if (_gridColumnIndexSizeChange >= 0)
                {
                    //нажата мышка на изменение ширины столбика               
                    _gridMouseMoveX = e.X;
                    // Only the rows are redrawn. GridInvalidate draws the vertical guide line at
                    // _gridMouseMoveX while a resize is active, so the line follows the mouse.
                    GridInvalidate(false, true);
                }
                else
                {
                    Cursor = Cursors.Default;

                    if ((e.Y > _rowBeginY) && (e.Y < _gridHeight))
                    {
                        // In the row area a Hand cursor marks the select column cell, or a data
                        // cell whose column reports IsClicked for that cell's value.
                        if ((_tableSelectColumn != null) & (e.X >= 0) && (e.X <= _tableSelectColumn.ColumnWidth))
                        {
                            Cursor = Cursors.Hand;
                        }
                        else
                        {
                            int index = GetColumnIndexFromMouse(e.Location);
                            if (index >= 0)
                            {
                                // Turns Y into a view index. The header takes 2 rows of 20 px, so
                                // with the scroll at 10, Y 45 gives 45/20 + 10 − 2 = 10, which is
                                // the top visible row.
                                int rowInd = (e.Y / _rowHeight) + _vScroll.Value - _columnHeaderRowHeight;

                                if ((rowInd < _table.DefaultView.Count)
                                    && (_tableColumns[index].IsClicked(_table.DefaultView[rowInd].Row[_tableColumns[index].ColumnName])))
                                {
                                    Cursor = Cursors.Hand;
                                }
                            }
                        }
                        // When the pointer moves from the header into the rows, any header hover
                        // highlight is cleared and only the header is redrawn.
                        if ((_gridColumnHearderIndexMouseIn >= 0) || (_gridSelectColumnHeaderMouseIn))
                        {
                            _gridColumnHearderIndexMouseIn = -1;
                            _gridSelectColumnHeaderMouseIn = false;

                            GridInvalidate(true, false);
                        }
                    }
                    else if (e.Y < _rowBeginY)
                    {
                        if ((_tableSelectColumn != null) & (e.X >= 0) && (e.X <= _tableSelectColumn.ColumnWidth))
                        {
                            Cursor = Cursors.Hand;
                            // The header is redrawn only when hover enters the select column
                            // header, not on every move inside it.
                            if (!_gridSelectColumnHeaderMouseIn)
                            {
                                _gridSelectColumnHeaderMouseIn = true;
                                _gridColumnHearderIndexMouseIn = -1;
                                GridInvalidate(true, false);
                            }
                        }
                        else
                        {
                            int ind = GetColumnHeaderIndexForChangeWidth(e.Location);
                            if (ind >= 0)
                            {
                                // Over a grip the cursor shows VSplit. The hover index below is
                                // still updated, so the column under the grip stays highlighted.
                                Cursor = Cursors.VSplit;
                            }

                            int index = GetColumnIndexFromMouse(e.Location);

                            // The hover changes only when the pointer moves to another column. -1,
                            // past the last column, clears the highlight.
                            if (index != _gridColumnHearderIndexMouseIn)
                            {
                                _gridColumnHearderIndexMouseIn = index;
                                _gridSelectColumnHeaderMouseIn = false;
                                GridInvalidate(true, false);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Клик мыши
        private void RealtyGrid_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks are ignored while a resize is active, so releasing at the end of a drag does
            // not also select a row or sort.
            if ((_table != null) && (_tableColumns != null) && (_gridColumnIndexSizeChange < 0))
            {

                if ((e.Y > _rowBeginY) && (e.Y < _gridHeight))
                {
                    //значит в строке
                    int ind = (e.Y / _rowHeight) + _vScroll.Value - _columnHeaderRowHeight;
                    // Clicks below the last row of the view fall past this test and do nothing.
                    if (ind < _table.DefaultView.Count)
                    {
                        if ((_tableSelectColumn != null) & (e.X >= 0) && (e.X <= _tableSelectColumn.ColumnWidth))
                        {
                            //нажали на "выбрать" колонку
                            _gridOldCurrentRowIndex = _gridCurrentRowIndex;
                            // The row is made current, its selection mark is passed to Select, and
                            // only the old and new rows are repainted before listeners are told.
                            _gridCurrentRowIndex = ind;
                            _tableSelectColumn.Select(_table.DefaultView[ind].Row);
                            DrawGridRowOnScreenChange();
                            OnCurentRowChanged();
                        }
                        else
                        {
                            //ищем нажали на какую-то из колонок
                            int index = GetColumnIndexFromMouse(e.Location);
                            if (index >= 0)
                            {
                                #region установка текущего столбика
                                // IsClicked is asked before the current row changes.
                                // GridColumnInRowClicked is raised only for cells that report
                                // clickable, and it comes after GridCurentRowChanged.
                                bool colIsClicked = _tableColumns[index].IsClicked(_table.DefaultView[ind].Row[_tableColumns[index].ColumnName]);

                                _gridOldCurrentRowIndex = _gridCurrentRowIndex;
                                _gridCurrentRowIndex = ind;
                                DrawGridRowOnScreenChange();
                                OnCurentRowChanged();
                                if (colIsClicked)
                                {
                                    OnColumnInRowClicked(_tableColumns[index].ColumnName);
                                }
                                #endregion
                            }
                        }
                    }
                }
                else if (e.Y < _rowBeginY)
                {
                    if ((_tableSelectColumn != null) & (e.X >= 0) && (e.X <= _tableSelectColumn.ColumnWidth))
                    {
                        //нажали на "выбрать всех" колонку               
                        _tableSelectColumn.HeaderClick(_table);
                        GridInvalidate(true, true);
                    }
                    else
                    {
                        int index = GetColumnIndexFromMouse(e.Location);
                        if (index >= 0)
                        {
                            // The sort state gets the clicked column and whether Shift alone is
                            // held, and its sort string is written to DefaultView.Sort, which
                            // reorders the view. The current index keeps its number, so it may now
                            // point at another row, which is why listeners are notified.
                            _tableSortColumn.SetColumnIndex(_tableColumns[index], ModifierKeys == Keys.Shift);
                            _table.DefaultView.Sort = _tableSortColumn.GetSortString();

                            GridInvalidate(true, true);
                            OnCurentRowChanged();
                        }
                    }

                }
            }
        }
        #endregion

        #region Вращение колесика мышы
        private void RealtyGrid_MouseWheel(object sender, MouseEventArgs e)
        {
            if (_table != null)
            {
                // A positive Delta scrolls up. One wheel notch usually reports 120, so it moves 24
                // rows. The value is clamped to 0 and to the scrollbar's Maximum.
                int move = e.Delta / 5;
                if (_vScroll.Value - move <= 0)
                    _vScroll.Value = 0;
                else if (_vScroll.Value - move >= _vScroll.Maximum)
                    _vScroll.Value = _vScroll.Maximum;
                else
                    _vScroll.Value -= move;

                GridInvalidate(false, true);
            }
        }
        #endregion

        #region мышка покинула пределы контрола
        private void RealtyGrid_MouseLeave(object sender, System.EventArgs e)
        {
            // Leaving the control drops every header hover highlight and restores the default
            // cursor.
            _gridColumnHearderIndexMouseIn = -1;
            _gridSelectColumnHeaderMouseIn = false;
            Cursor = Cursors.Default;
            GridInvalidate(true, false);
        }
        #endregion

        #endregion

        #region Рисование

        #region Нарисовать одну строку
        /// <summary>
        /// Paints one view row at rowY into the back buffer. rowBrush and textBrush let callers
        /// choose the normal, tinted or current-row look.
        /// </summary>
        private void DrawRow(int rowIndex, int rowY, Brush rowBrush, Brush textBrush)
        {
            Graphics g = _bgrBuffer.Graphics;

            DataRow row = _table.DefaultView[rowIndex].Row;
            DorlarenGridColumn column = null;

            // Cells are drawn from the first visible column until either the columns run out or x
            // reaches _gridWidth. The last cell may be cut off by the scrollbar.
            int i = _hScroll.Value;
            int colX = _tableSelectColumn == null ? 0 : _tableSelectColumn.ColumnWidth;

            for (; (colX < _gridWidth) && (i < _tableColumns.Count); i++)
            {
                column = _tableColumns[i];
                g.FillRectangle(rowBrush, colX, rowY, column.ColumnWidth, _rowHeight);
                g.DrawRectangle(Pens.LightGray, colX, rowY, column.ColumnWidth, _rowHeight);

                // Image columns draw GetImage's result as a 16 px square at offset (8, 2) inside
                // the cell. Other columns draw the value's ToString text at offset (4, 4).
                if (column.IsImage)
                {
                    Image img = column.GetImage(row[column.ColumnName]);
                    if (img != null)
                    {
                        g.DrawImage(img, colX + _imageXOfset, rowY + _imageYOfset, _imageSize, _imageSize);
                    }
                }
                else
                {
                    g.DrawString(row[column.ColumnName].ToString(), Font, textBrush, colX + _textXOffset,
                        rowY + _textYOffset);
                }
                colX += column.ColumnWidth;
            }

            // If every column fit, the space to their right is painted white. Starting 1 px right
            // of colX keeps the last cell's right border.
            if ((i == _tableColumns.Count) && (colX < _gridWidth))
            {
                g.FillRectangle(Brushes.White, colX + 1, rowY, (_gridWidth - colX), _rowHeight + 1);
            }

            // The select column is drawn last at x 0 and always stays visible, whatever the
            // horizontal scroll. It shows ColumnImage only for rows where IsSelect is true.
            if (_tableSelectColumn != null)
            {
                g.FillRectangle(_drawRowSelectBrush, 0, rowY, _tableSelectColumn.ColumnWidth, _rowHeight);
                g.DrawRectangle(Pens.DarkGray, 0, rowY, _tableSelectColumn.ColumnWidth, _rowHeight);

                if (_tableSelectColumn.IsSelect(row))
                {
                    g.DrawImage(_tableSelectColumn.ColumnImage, _imageXOfset, rowY + _imageYOfset, _imageSize,
                        _imageSize);
                }
            }
        }
        #endregion

        #region нарисовать заголовок
        /// <summary>
        /// Draws the 39 px header band, which is 2 × 20 − 1, for the visible columns. It uses the
        /// highlighted gradient for the hovered column and adds sort markers.
        /// </summary>
        private void DrawColumnHeader()
        {
            Graphics g = _bgrBuffer.Graphics;

            int x = _tableSelectColumn == null ? 0 : _tableSelectColumn.ColumnWidth;
            int index = _hScroll.Value;
            DorlarenGridColumn gc = null;
            Brush brush = null;
            int sortValue = -1;

            for (; (x < _gridWidth) && (index < _tableColumns.Count); index++)
            {
                gc = _tableColumns[index];

                if (index == _gridColumnHearderIndexMouseIn)
                    brush = _drawColumnHeaderSelectGradientBrush;
                else
                    brush = _drawColumnHeaderGradientBrush;

                g.FillRectangle(brush, x, 0, gc.ColumnWidth, (_columnHeaderRowHeight * _rowHeight) - 1);
                g.DrawRectangle(Pens.DarkGray, x, 0, gc.ColumnWidth, (_columnHeaderRowHeight * _rowHeight) - 1);

                g.DrawString(gc.ColumnText, Font, Brushes.Black, x + _textXOffset, _textYHeaderOffset);

                // GetSortDirection also returns the column's position in a multi-column sort. For
                // ASC or DESC, a 22×20 patch at the cell's right end, y 19, is repainted with the
                // header brush. Then the 12 px arrow goes there, and the position number is drawn
                // 10 px from the right edge at y 25.
                DorlarenSortDirection sortDirrection = _tableSortColumn.GetSortDirection(gc, out sortValue);
                switch (sortDirrection)
                {
                    case DorlarenSortDirection.ASC:
                        g.FillRectangle(brush, x + (gc.ColumnWidth - 22), _imageYOffset, _rectSortXSize, _rectSortYSize);
                        g.DrawImage(_drawSortAscImg, x + (gc.ColumnWidth - 22), _imageYOffset, _imageSortSize, _imageSortSize);
                        g.DrawString(sortValue.ToString(), _drawSortFont, Brushes.Black,
                            x + (gc.ColumnWidth - _textSortXRightOffset), _textSortYRightOffset);
                        break;
                    case DorlarenSortDirection.DESC:
                        g.FillRectangle(brush, x + (gc.ColumnWidth - 22), _imageYOffset, _rectSortXSize, _rectSortYSize);
                        g.DrawImage(_drawSortDescImg, x + (gc.ColumnWidth - _rectSortXSize), _imageYOffset, _imageSortSize,
                            _imageSortSize);
                        g.DrawString(sortValue.ToString(), _drawSortFont, Brushes.Black,
                            x + (gc.ColumnWidth - _textSortXRightOffset), _textSortYRightOffset);
                        break;
                }
                x += gc.ColumnWidth;
            }

            // As in DrawRow, header space to the right of the last column is painted white.
            if ((index == _tableColumns.Count) && (x < _gridWidth))
            {
                g.FillRectangle(Brushes.White, x + 1, 0, (_gridWidth - x), _rowBeginY);
            }

            if (_tableSelectColumn != null)
            {
                // The select column header gets the highlighted gradient while the pointer is over
                // it, then ColumnImage at y 12.
                if (_gridSelectColumnHeaderMouseIn)
                    g.FillRectangle(_drawColumnHeaderSelectGradientBrush, 0, 0, _tableSelectColumn.ColumnWidth,
                        (_columnHeaderRowHeight * _rowHeight) - 1);
                else
                    g.FillRectangle(_drawColumnHeaderGradientBrush, 0, 0, _tableSelectColumn.ColumnWidth,
                        (_columnHeaderRowHeight * _rowHeight) - 1);

                g.DrawRectangle(Pens.DarkGray, 0, 0, _tableSelectColumn.ColumnWidth,
                    (_columnHeaderRowHeight * _rowHeight) - 1);

                g.DrawImage(_tableSelectColumn.ColumnImage, _imageXOfset, _imageSelectYOfset, _imageSize, _imageSize);
            }
        }
        #endregion

        #region нарисовать строку при смене текущей
        /// <summary>
        /// Repaints only the previous and the new current row instead of the whole grid, then
        /// pushes the buffer to the screen at once with Invalidate plus Update.
        /// </summary>
        private void DrawGridRowOnScreenChange()
        {
            if ((_table != null) && (_tableColumns != null))
            {
                //предыдущую рисуем
                Brush oldBrush = Brushes.White;
                // Rows with an even view index get the tinted brush, the same rule GridInvalidate
                // uses, so a repainted row keeps its stripe colour.
                if ((_gridOldCurrentRowIndex & 1) == 0)
                    oldBrush = _drawRowOddBrush;

                // The old row is drawn only if it is still in the visible range. Its y is measured
                // from _rowBeginY by its distance from the top row.
                if ((_gridOldCurrentRowIndex >= _vScroll.Value)
                    && (_gridOldCurrentRowIndex < (_vScroll.Value + _gridDisplayedRows)))
                {
                    DrawRow(_gridOldCurrentRowIndex,
                        _rowBeginY + (_gridOldCurrentRowIndex - _vScroll.Value) * _rowHeight, oldBrush, Brushes.Black);
                }

                //текущую рисуем
                DrawRow(_gridCurrentRowIndex, _rowBeginY + (_gridCurrentRowIndex - _vScroll.Value) * _rowHeight,
                    Brushes.SteelBlue, Brushes.White);

            }

            Invalidate(false);
            Update();
        }
        #endregion

        #region Нарисовать строки со смещением
        /// <summary>
        /// Scrolls the picture by one row without redrawing every row. direction −1 shifts the
        /// content up 20 px after the scroll value has grown by one, and +1 shifts it down after it
        /// has shrunk.
        /// </summary>
        private void DrawGridRowScreenOffset(int direction)
        {
            if ((_table != null) && (_tableColumns != null))
            {
                // The buffer is copied into _bgrImage and drawn back shifted by one row height.
                // The shift also moves the header band, which is why DrawColumnHeader repaints it
                // at the end.
                _bgrBuffer.Render(_bgrImageGraph);
                _bgrBuffer.Graphics.DrawImage(_bgrImage, 0, direction * _rowHeight);

                //предыдущую рисуем
                Brush oldBrush = Brushes.White;
                if ((_gridOldCurrentRowIndex & 1) == 0)
                    oldBrush = _drawRowOddBrush;

                DrawRow(_gridOldCurrentRowIndex, _rowBeginY + (_gridOldCurrentRowIndex - _vScroll.Value) * _rowHeight,
                    oldBrush, Brushes.Black);

                //текущую рисуем
                DrawRow(_gridCurrentRowIndex, _rowBeginY + (_gridCurrentRowIndex - _vScroll.Value) * _rowHeight,
                    Brushes.SteelBlue, Brushes.White);

                // When moving down, the row under the new current one has just come into view. It
                // is drawn with the previous row's brush, or the area is cleared to white if the
                // current row is the last one in the view.
                if (direction == -1)
                {
                    if (_gridCurrentRowIndex + 1 >= _table.DefaultView.Count)
                    {
                        int r = _rowBeginY + ((_gridCurrentRowIndex - _vScroll.Value + 1) * _rowHeight);
                        _bgrBuffer.Graphics.FillRectangle(Brushes.White, 0, r + 1, _gridWidth, _gridHeight - r);
                    }
                    else
                    {
                        DrawRow(_gridCurrentRowIndex + 1,
                            _rowBeginY + (_gridCurrentRowIndex - _vScroll.Value + 1) * _rowHeight, oldBrush, Brushes.Black);
                    }
                }

                //рисуем заголовок
                DrawColumnHeader();

            }
            //закрашиваем уголок
            _bgrBuffer.Graphics.FillRectangle(SystemBrushes.Control, _vScroll.Location.X, _hScroll.Location.Y,
                _vScroll.Width, _hScroll.Height);

            Invalidate(false);
            Update();
        }
        #endregion

        #region рисуем таблицу
        /// <summary>
        /// Full repaint of the back buffer. needDrawColumns redraws the header, and needDrawRows
        /// redraws every visible row from the scroll position down. Callers pass false for parts
        /// that have not changed.
        /// </summary>
        private void GridInvalidate(bool needDrawColumns, bool needDrawRows)
        {
            Graphics g = _bgrBuffer.Graphics;

            if ((_table != null) && (_tableColumns != null))
            {
                if (needDrawRows)
                {
                    int y = _rowBeginY;
                    // Goes over _gridDisplayedRows rows starting at the top visible index. With
                    // scroll 10 and 8 displayed, that is indexes 10 to 17.
                    int countRow = _gridDisplayedRows + _vScroll.Value;
                    Brush rowBrush = Brushes.White;
                    Brush textBrush = Brushes.Black;

                    for (int rowInd = _vScroll.Value; rowInd < countRow; rowInd++)
                    {
                        if (rowInd >= _table.DefaultView.Count)
                        {
                            // When the view runs out, everything below is cleared. The 1 px offset
                            // keeps the last row's bottom border, and an empty view is cleared
                            // right from the header edge.
                            int extra = _table.DefaultView.Count == 0 ? 0 : 1;
                            g.FillRectangle(Brushes.White, 0, y + extra, _gridWidth, _gridHeight - y);
                            break;
                        }

                        rowBrush = Brushes.White;
                        textBrush = Brushes.Black;

                        // The current row gets SteelBlue with white text, which takes priority
                        // over the even-row tint.
                        if (_gridCurrentRowIndex == rowInd)
                        {
                            rowBrush = Brushes.SteelBlue;
                            textBrush = Brushes.White;
                        }
                        else if ((rowInd & 1) == 0)
                        {
                            rowBrush = _drawRowOddBrush;
                        }

                        DrawRow(rowInd, y, rowBrush, textBrush);
                        y += _rowHeight;
                    }

                    if (_gridColumnIndexSizeChange >= 0)
                        g.DrawLine(Pens.Black, _gridMouseMoveX, _rowBeginY, _gridMouseMoveX, _gridHeight);
                }

                // The header is drawn after the rows, so it covers anything a row shift pushed
                // into the top band.
                if (needDrawColumns)
                    DrawColumnHeader();
            }
            else
            {
                // With no table or no column list, the whole grid area is cleared.
                g.FillRectangle(Brushes.White, 0, 0, _gridWidth, _gridHeight);
            }

            //закрашиваем уголок
            g.FillRectangle(SystemBrushes.Control, _vScroll.Location.X, _hScroll.Location.Y,
                _vScroll.Width, _hScroll.Height);

            Invalidate(false);
            Update();
        }
        #endregion

        #region Рисуем созданный буфер
        protected override void OnPaint(PaintEventArgs e)
        {
            // All drawing happens beforehand in the buffer. Painting only copies it, so a repaint
            // after being covered needs no data access.
            _bgrBuffer.Render(e.Graphics);
        }

        #endregion

        #endregion

        #region Элементы скролбара

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // Vertical scrolling leaves the header unchanged, so only the rows are redrawn.
            GridInvalidate(false, true);
        }

        private void realtyHScroll1_Scroll(object sender, ScrollEventArgs e)
        {
            // Horizontal scrolling changes which columns are visible in both the header and the
            // rows.
            GridInvalidate(true, true);
        }

        #endregion

        #region Изменения размеров грида

        private void Grid_SizeChanged(object sender, System.EventArgs e)
        {
            // The grid area leaves out the scrollbars along the bottom and the right.
            _gridHeight = Height - _hScroll.Height;
            _gridWidth = Width - _vScroll.Width;

            // This counts the partly visible last row. With height 206 and a 16 px scrollbar,
            // 190/20 − 2 + 1 gives 8 rows under the 40 px header, even though only 150 px are
            // free.
            _gridDisplayedRows = _gridHeight / _rowHeight - _columnHeaderRowHeight + 1;

            if (_table != null)
            {
                // The scroll maximum is count − displayed + 1. For 100 rows and 8 displayed that
                // is 93.
                _vScroll.SetMaximum(_table.DefaultView.Count - _gridDisplayedRows + 1);
            }

            // The bitmap used for row shifting is rebuilt at control size. The old bitmap and its
            // Graphics are disposed first. A zero size keeps the previous pair, since a Bitmap
            // cannot have zero width or height.
            if ((Width > 0) && (Height > 0))
            {
                DorlarenCommonFunction.DisposeObject(_bgrImage);
                DorlarenCommonFunction.DisposeObject(_bgrImageGraph);

                _bgrImage = new Bitmap(Width, Height);
                _bgrImageGraph = Graphics.FromImage(_bgrImage);
            }

            DorlarenCommonFunction.DisposeObject(_bgrBuffer);
            // The back buffer is sized to the whole control, scrollbar area included. That is why
            // every redraw paints the corner between the two scrollbars.
            _bgrBuffer = BufferedGraphicsManager.Current.Allocate(_bgrImageGraph, new Rectangle(new Point(0, 0), Size));

            _bgrBuffer.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
            _bgrBuffer.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;

            // After a resize the number of visible rows and the visible width change, so
            // everything is redrawn.
            GridInvalidate(true, true);
        }
        #endregion

        #region Обработка управления с клавиатуры

        protected override bool IsInputKey(Keys keyData)
        {
            // The arrow keys are marked as input keys, so they reach KeyDown instead of moving
            // focus to another control.
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        private void RealtyGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (_table != null)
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
                    case Keys.PageDown:
                        GridMovePageNext();
                        break;
                    case Keys.PageUp:
                        GridMovePagePrev();
                        break;
                    case Keys.Home:
                        GridMoveFirst();
                        break;
                    case Keys.End:
                        GridMoveLast();
                        break;
                    case Keys.Enter:
                        // Enter passes the current row to the select column's Select, then moves
                        // to the next row, so repeated Enter presses mark rows one after another.
                        if ((_tableSelectColumn != null) && (_gridCurrentRowIndex >= 0)
                            && (_gridCurrentRowIndex < _table.DefaultView.Count))
                        {
                            _tableSelectColumn.Select(_table.DefaultView[_gridCurrentRowIndex].Row);
                        }
                        GridMoveNext();
                        break;
                    case Keys.Space:
                        if ((_gridCurrentRowIndex < 0) || (_gridCurrentRowIndex >= _table.DefaultView.Count))
                            break;
                        if (_tableSelectColumn != null)
                        {
                            _tableSelectColumn.Select(_table.DefaultView[_gridCurrentRowIndex].Row);
                        }
                        // Space setting the old index equal to the current one makes
                        // DrawGridRowOnScreenChange repaint just this row, which shows its changed
                        // mark.
                        _gridOldCurrentRowIndex = _gridCurrentRowIndex;
                        DrawGridRowOnScreenChange();
                        break;
                }
            }
        }

        /// <summary>
        /// Before a keyboard or program move, the scroll brings the current row back into view if
        /// the user scrolled it away. A row below the view ends second from the bottom: with 8
        /// displayed and current 20, the scroll becomes 14.
        /// </summary>
        private void SetFocusRow()
        {
            if (_gridCurrentRowIndex < _vScroll.Value)
            {
                _vScroll.Value = _gridCurrentRowIndex;
                GridInvalidate(false, true);
            }
            else if (_gridCurrentRowIndex > (_vScroll.Value + _gridDisplayedRows - 1))
            {
                _vScroll.Value = _gridCurrentRowIndex - _gridDisplayedRows + 2;
                GridInvalidate(false, true);
            }
        }

        /// <summary>
        /// Поджигает событие смены строки
        /// </summary>
        private void OnCurentRowChanged()
        {
            if (GridCurentRowChanged != null)
            {
                // GridCurentRow is null when the index is −1, so listeners get (−1, null) for an
                // empty view.
                GridCurentRowChanged(_gridCurrentRowIndex, GridCurentRow);
            }
        }

        /// <summary>
        /// Поджигает событие смены источника данных
        /// </summary>
        private void OnDataSourceChanged()
        {
            if (GridDataSourceChanged != null)
            {
                // Listeners get the row count of the filtered view and the table's display name,
                // or 0 when no table is set.
                GridDataSourceChanged(((_table == null) ? 0 : _table.DefaultView.Count), _tableRusName);
            }
        }

        /// <summary>
        /// Поджигает событие клика на колонке строки
        /// </summary>
        private void OnColumnInRowClicked(string columnName)
        {
            if (GridColumnInRowClicked != null)
            {
                GridColumnInRowClicked(_gridCurrentRowIndex, GridCurentRow, columnName);
            }
        }

        #region Перемещения курсора клавишами

        private void MoveLeft()
        {
            // Horizontal moves step by one whole column. Maximum is column count − 1, set whenever
            // the column list changes.
            if (_hScroll.Value > 0)
                _hScroll.Value -= 1;
            GridInvalidate(true, true);
        }

        private void MoveRight()
        {
            if (_hScroll.Value < _hScroll.Maximum)
                _hScroll.Value += 1;
            GridInvalidate(true, true);
        }

        #endregion

        #region Перемещения курсора программно

        /// <summary>
        /// Переходит на следующую запись в гриде
        /// </summary>
        public void GridMoveNext()
        {
            // Expects a data source, because _table is used without a null test. SetFocusRow first
            // scrolls back to the current row if needed.
            SetFocusRow();
            if (_gridCurrentRowIndex < (_table.DefaultView.Count - 1))
            {
                _gridOldCurrentRowIndex = _gridCurrentRowIndex;
                _gridCurrentRowIndex++;
                // Reaching the second-to-last displayed position scrolls by one row. With scroll 0
                // and 8 displayed, moving to index 7 sets the scroll to 1, so the partly visible
                // bottom row shows the row after it.
                if (_gridCurrentRowIndex >= (_gridDisplayedRows + _vScroll.Value - 1))
                {
                    _vScroll.Value += 1;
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
        /// Переходит на предыдущую запись в гриде
        /// </summary>
        public void GridMovePrev()
        {
            SetFocusRow();
            if (_gridCurrentRowIndex > 0)
            {
                _gridOldCurrentRowIndex = _gridCurrentRowIndex;
                _gridCurrentRowIndex--;
                // Moving above the top visible row scrolls up one, then shifts the picture down
                // with direction +1.
                if (_gridCurrentRowIndex < _vScroll.Value)
                {
                    _vScroll.Value -= 1;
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
        /// Переходит на несколько записей вперед в гриде
        /// </summary>
        public void GridMovePageNext()
        {
            SetFocusRow();
            if (_gridCurrentRowIndex < (_table.DefaultView.Count - 1))
            {
                // Current row and scroll both move by one page. For 100 rows, 8 per page, current
                // 5 and scroll 0, they become 13 and 8. Past the end, both clamp to the last row
                // and to Maximum.
                _gridCurrentRowIndex = _gridCurrentRowIndex + _gridDisplayedRows;
                if (_gridCurrentRowIndex >= (_table.DefaultView.Count))
                {
                    _gridCurrentRowIndex = (_table.DefaultView.Count - 1);
                    _vScroll.Value = _vScroll.Maximum;
                }
                else if ((_vScroll.Value + _gridDisplayedRows) > _vScroll.Maximum)
                    _vScroll.Value = _vScroll.Maximum;
                else
                    _vScroll.Value += _gridDisplayedRows;

                GridInvalidate(false, true);
                OnCurentRowChanged();
            }
        }

        /// <summary>
        /// Переходит на несколько записей назад в гриде
        /// </summary>
        public void GridMovePagePrev()
        {
            SetFocusRow();
            if (_gridCurrentRowIndex > 0)
            {
                // The page back works the same way. A result of 0 or less puts both at the top,
                // and a scroll less than one page above 0 is reset to 0.
                _gridCurrentRowIndex = _gridCurrentRowIndex - _gridDisplayedRows;
                if (_gridCurrentRowIndex <= 0)
                {
                    _gridCurrentRowIndex = 0;
                    _vScroll.Value = 0;
                }
                else if (_vScroll.Value < _gridDisplayedRows)
                    _vScroll.Value = 0;
                else
                    _vScroll.Value -= _gridDisplayedRows;

                GridInvalidate(false, true);
                OnCurentRowChanged();
            }
        }

        /// <summary>
        /// Переходит на первую запись в гриде
        /// </summary>
        public void GridMoveFirst()
        {
            if (_gridCurrentRowIndex > 0)
            {
                _gridCurrentRowIndex = 0;
                // The whole row area is redrawn, since the jump may land far from the current
                // view.
                _vScroll.Value = 0;

                GridInvalidate(false, true);
                OnCurentRowChanged();
            }
        }

        /// <summary>
        /// Переходит на последнюю запись в гриде
        /// </summary>
        public void GridMoveLast()
        {
            if (_gridCurrentRowIndex < (_table.DefaultView.Count - 1))
            {
                _gridCurrentRowIndex = _table.DefaultView.Count - 1;
                // The scroll jumps to Maximum, count − displayed + 1, which leaves the last row
                // second from the bottom.
                _vScroll.Value = _vScroll.Maximum;

                GridInvalidate(false, true);
                OnCurentRowChanged();
            }
        }

        /// <summary>
        /// Переходит на строку с указанным индексом
        /// </summary>
        /// <param name="rowIndex">Индекс переходв</param>
        public void GridMoveToIndex(int rowIndex)
        {
            // rowIndex is clamped into the view. With an empty view it ends at −1, and the >= 0
            // test keeps that value out of the scroll position.
            if (rowIndex < 0) rowIndex = 0;
            if (rowIndex > _table.DefaultView.Count - 1) rowIndex = _table.DefaultView.Count - 1;

            _gridCurrentRowIndex = rowIndex;
            if ((_vScroll.Value > _gridCurrentRowIndex) && (_gridCurrentRowIndex >= 0))
            {
                _vScroll.Value = _gridCurrentRowIndex;
            }
            else if ((_vScroll.Value + _gridDisplayedRows - 1) <= _gridCurrentRowIndex)
            {
                // A target at or below the second-to-last visible position scrolls so it ends
                // second from the bottom, the same rule as SetFocusRow.
                _vScroll.Value = _gridCurrentRowIndex - _gridDisplayedRows + 2;
            }
            GridInvalidate(false, true);
            OnCurentRowChanged();
        }

        #endregion

        /// <summary>
        /// Выбирает все записи отфильтрованные условием. Если колонка выбора не задана - вернет значение по умолчанию
        /// </summary>
        public DataRow[] GridGetSelectedRows()
        {
            // Without a select column, null is returned instead of an empty array.
            if (_tableSelectColumn != null)
            {
                return _tableSelectColumn.GetSelectedRows(_table);
            }
            return null;
        }

        #endregion

    }
}
