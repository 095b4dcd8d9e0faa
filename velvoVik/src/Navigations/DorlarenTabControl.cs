/*
 * Draws a strip of filter tabs with its own painting and hit testing, and hosts four action
 * buttons and two scroll arrows as child controls. The caller hands in a list through SetTabs; the
 * control keeps that reference and adds or removes items in the same list, remembering per list
 * which tab was current. RecalcTabs measures every tab and stores its outline paths and position
 * in the tab itself; OnPaint and the mouse handlers read that stored geometry, and ScrollTabs only
 * shifts it. Any change of size, text or list contents must therefore be followed by RecalcTabs
 * before painting, hit testing or EnsureVisible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using velvoVik.Buttons;

namespace velvoVik.Navigations
{
    /// <summary>
    /// Полоса вкладок-фильтров с кнопками справа: «первая» (залипающая), «к делу», правка и
    /// добавление. Список вкладок приходит снаружи (SetTabs) и правится на месте: новые
    /// вкладки добавляются в него, закрытые удаляются. Вкладки, которые не помещаются,
    /// прокручиваются стрелками.
    /// </summary>
    public class DorlarenTabControl : Control
    {
        #region Делегаты и события

        /// <summary>
        /// Handler shape for events that carry a tab (and, for adding, a value passed in and a tab
        /// handed back) in DorlarenTabControlEventArgs.
        /// </summary>
        public delegate void DorlarenTabControlEvent(DorlarenTabControlEventArgs e);
        /// <summary>
        /// Handler shape for the plain button clicks, which carry no data.
        /// </summary>
        public delegate void DorlarenTabControlButtonClickEvent();

        /// <summary>
        /// Сменилась текущая вкладка
        /// </summary>
        public event DorlarenTabControlEvent DorlarenTabControlChanged;
        /// <summary>
        /// Запрошена правка текущей вкладки
        /// </summary>
        public event DorlarenTabControlEvent DorlarenTabControlEdit;
        /// <summary>
        /// Запрошена новая вкладка: обработчик кладёт её в e.TabPage (null — не добавлять)
        /// </summary>
        public event DorlarenTabControlEvent DorlarenTabControlAddTab;
        /// <summary>
        /// Raised on a click of the «первая» button; the control only forwards the click and
        /// changes no tab state.
        /// </summary>
        public event DorlarenTabControlButtonClickEvent DorlarenTabControlFirstButtonClick;
        /// <summary>
        /// Raised on a click of the «к делу» button; like the first button, it is only forwarded.
        /// </summary>
        public event DorlarenTabControlButtonClickEvent DorlarenTabControlToDoButtonClick;

        #endregion

        #region Поля

        /// <summary>
        /// Side of each square action button; the four buttons sit 2 px apart, so together they
        /// take 4 * 26 px on the right.
        /// </summary>
        private const int _buttonSize = 24;
        /// <summary>
        /// Width of each scroll arrow; the arrows are as tall as the action buttons.
        /// </summary>
        private const int _scrollButtonWidth = 16;
        /// <summary>
        /// Clamp for a measured tab width, so a tab with a very short text still has room and a
        /// long text is cut with an ellipsis when drawn.
        /// </summary>
        private const int _tabMinWidth = 60;
        private const int _tabMaxWidth = 220;
        /// <summary>
        /// Side of the close cross; the tab reserves this plus 6 px for it when the tab can be
        /// closed.
        /// </summary>
        private const int _closeSize = 9;
        /// <summary>
        /// Pixels moved per arrow click or wheel notch.
        /// </summary>
        private const int _scrollStep = 60;

        private DorlarenButtonTabControl _addButton;
        private DorlarenButtonTabControl _editButton;
        private DorlarenButtonTabControl _firstButton;
        private DorlarenButtonTabControl _toDoButton;
        private DorlarenButtonTabControl _leftButton;
        private DorlarenButtonTabControl _rightButton;
        private ToolTip _toolTip;

        /// <summary>
        /// Shared with the caller after SetTabs, so adding and closing tabs change the caller's
        /// list too.
        /// </summary>
        private List<DorlarenTabPage> _tabPages = new List<DorlarenTabPage>();
        /// <summary>
        /// Последняя текущая вкладка каждого списка: при возврате к списку она снова текущая
        /// </summary>
        private Dictionary<List<DorlarenTabPage>, DorlarenTabPage> _lastTabs = new Dictionary<List<DorlarenTabPage>, DorlarenTabPage>();
        /// <summary>
        /// Null only while the list is empty; painted last and taller than the others.
        /// </summary>
        private DorlarenTabPage _currentTab;
        /// <summary>
        /// Tab under the mouse, painted with the lighter gradient; cleared whenever the list
        /// changes or the tab is closed so a removed tab is never highlighted.
        /// </summary>
        private DorlarenTabPage _hoverTab;
        private bool _needDisposeTabPages;
        /// <summary>
        /// На сколько пикселей вкладки сдвинуты влево прокруткой
        /// </summary>
        private int _scrollOffset;

        /// <summary>
        /// Kept separately because the ToolTip only receives the text; the getters return these
        /// copies.
        /// </summary>
        private string _addButtonToolTip = string.Empty;
        private string _editButtonToolTip = string.Empty;
        private string _firstButtonToolTip = string.Empty;
        private string _toDoButtonToolTip = string.Empty;

        #endregion

        #region Конструктор

        public DorlarenTabControl()
        {
            // Double buffering together with painting everything in OnPaint avoids flicker, and
            // ResizeRedraw repaints the whole strip on a size change because the tab positions
            // depend on Width.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            _toolTip = new ToolTip();
            _addButton = CreateButton("_addButton");
            _editButton = CreateButton("_editButton");
            _firstButton = CreateButton("_firstButton");
            _toDoButton = CreateButton("_toDoButton");
            _leftButton = CreateButton("_leftButton");
            _rightButton = CreateButton("_rightButton");

            SuspendLayout();

            _leftButton.ButtonImage = Properties.Resources.left;
            _leftButton.ButtonImageRectangle = new Rectangle(0, 4, 16, 16);
            _leftButton.Size = new Size(_scrollButtonWidth, _buttonSize);
            _leftButton.Visible = false;
            _rightButton.ButtonImage = Properties.Resources.right;
            _rightButton.ButtonImageRectangle = new Rectangle(0, 4, 16, 16);
            _rightButton.Size = new Size(_scrollButtonWidth, _buttonSize);
            _rightButton.Visible = false;

            _addButton.Click += new EventHandler(_addButton_Click);
            _editButton.Click += new EventHandler(_editButton_Click);
            _firstButton.Click += new EventHandler(_firstButton_Click);
            _toDoButton.Click += new EventHandler(_toDoButton_Click);
            _leftButton.Click += new EventHandler(_leftButton_Click);
            _rightButton.Click += new EventHandler(_rightButton_Click);

            Controls.Add(_firstButton);
            Controls.Add(_toDoButton);
            Controls.Add(_editButton);
            Controls.Add(_addButton);
            Controls.Add(_leftButton);
            Controls.Add(_rightButton);

            BackColor = Color.FromArgb(217, 224, 231);
            Size = new Size(300, 30);
            ResumeLayout(false);
        }

        /// <summary>
        /// Gives every action and arrow button the same look: no text, rounded corners, 24 by 24
        /// with a 16 px image inset by 4; the arrows later override size and image rectangle.
        /// </summary>
        private DorlarenButtonTabControl CreateButton(string name)
        {
            DorlarenButtonTabControl button = new DorlarenButtonTabControl();
            button.Name = name;
            button.ButtonText = string.Empty;
            button.NeedDisposeImageWhenDisposeButton = true;
            button.Round = 3;
            button.Size = new Size(_buttonSize, _buttonSize);
            button.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            return button;
        }

        /// <summary>
        /// The ToolTip is not a child control, so it is disposed here; the buttons are in Controls
        /// and go with the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DorlarenCommonFunction.DisposeObject(_toolTip);
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Свойства кнопок

        public Image AddButtonImage
        {
            get { return _addButton.ButtonImage; }
            // Invalidate makes the button repaint at once with the new image.
            set { _addButton.ButtonImage = value; _addButton.Invalidate(); }
        }

        public string AddButtonToolTip
        {
            get { return _addButtonToolTip; }
            // Registers the text with the shared ToolTip for this button only.
            set { _addButtonToolTip = value; _toolTip.SetToolTip(_addButton, value); }
        }

        public Image EditButtonImage
        {
            get { return _editButton.ButtonImage; }
            set { _editButton.ButtonImage = value; _editButton.Invalidate(); }
        }

        public string EditButtonToolTip
        {
            get { return _editButtonToolTip; }
            set { _editButtonToolTip = value; _toolTip.SetToolTip(_editButton, value); }
        }

        public Image FirstButtonImage
        {
            get { return _firstButton.ButtonImage; }
            set { _firstButton.ButtonImage = value; _firstButton.Invalidate(); }
        }

        /// <summary>
        /// Кнопка «первая» нарисована нажатой
        /// </summary>
        public bool FirstButtonIspressed
        {
            get { return _firstButton.IsPressed; }
            set { _firstButton.IsPressed = value; }
        }

        public string FirstButtonToolTip
        {
            get { return _firstButtonToolTip; }
            set { _firstButtonToolTip = value; _toolTip.SetToolTip(_firstButton, value); }
        }

        public Image ToDoButtonImage
        {
            get { return _toDoButton.ButtonImage; }
            set { _toDoButton.ButtonImage = value; _toDoButton.Invalidate(); }
        }

        public string ToDoButtonToolTip
        {
            get { return _toDoButtonToolTip; }
            set { _toDoButtonToolTip = value; _toolTip.SetToolTip(_toDoButton, value); }
        }

        #endregion

        #region Свойства вкладок

        /// <summary>
        /// Освобождать вкладку, когда её закрывают
        /// </summary>
        [DefaultValue(false)]
        public bool NeedDisposeTabPages
        {
            // When true, CloseTab disposes the tab after removing it from the list, so the caller
            // must not use a closed tab afterwards.
            get { return _needDisposeTabPages; }
            set { _needDisposeTabPages = value; }
        }

        /// <summary>
        /// Текущая вкладка (null — вкладок нет)
        /// </summary>
        [Browsable(false)]
        public DorlarenTabPage CurrentTab
        {
            get { return _currentTab; }
        }

        #endregion

        #region Работа с вкладками

        /// <summary>
        /// Показать вкладки из списка. Текущей становится та, что была текущей при прошлом
        /// показе этого списка, иначе первая; о ней сообщает DorlarenTabControlChanged.
        /// </summary>
        public void SetTabs(List<DorlarenTabPage> tabPages)
        {
            // Must run before the list is replaced, so the outgoing list keeps its current tab in
            // _lastTabs for the next time it is shown.
            RememberCurrentTab();
            // A null argument becomes an empty list, so every other method may assume _tabPages is
            // not null after this point.
            _tabPages = tabPages ?? new List<DorlarenTabPage>();
            _scrollOffset = 0;
            _hoverTab = null;

            DorlarenTabPage current = null;
            // The dictionary compares lists by reference, so only the same list instance finds its
            // remembered tab; Contains drops a remembered tab that was removed from the list
            // meanwhile.
            if (_lastTabs.TryGetValue(_tabPages, out current) && !_tabPages.Contains(current))
            {
                current = null;
            }
            if (current == null && _tabPages.Count > 0)
            {
                current = _tabPages[0];
            }
            _currentTab = current;
            // Geometry has to exist before EnsureVisible, which reads LocationX and Width of the
            // tab.
            RecalcTabs();
            EnsureVisible(_currentTab);
            Invalidate();
            if (_currentTab != null)
            {
                // Unlike SelectTab, the event fires here even when the same tab stays current, so
                // the handler always learns about the new list.
                OnTabChanged(_currentTab);
            }
        }

        /// <summary>
        /// Запросить новую вкладку без переданного значения
        /// </summary>
        public void AddTab()
        {
            AddTab(null);
        }

        /// <summary>
        /// Запросить новую вкладку: sendValue уходит обработчику в e.SendValue. Вкладка, которую
        /// он вернул, добавляется в список и становится текущей.
        /// </summary>
        public void AddTab(object sendValue)
        {
            // The tab slot starts as null; a handler fills it, and if nobody is subscribed nothing
            // is added.
            DorlarenTabControlEventArgs e = new DorlarenTabControlEventArgs(null, sendValue);
            if (DorlarenTabControlAddTab != null)
            {
                DorlarenTabControlAddTab(e);
            }
            if (e.TabPage != null)
            {
                // Appended at the end of the shared list; SelectTab then measures it and scrolls
                // it into view.
                _tabPages.Add(e.TabPage);
                SelectTab(e.TabPage);
            }
        }

        /// <summary>
        /// Сделать вкладку текущей и сообщить об этом (если она уже текущая — ничего)
        /// </summary>
        private void SelectTab(DorlarenTabPage tabPage)
        {
            // Measuring first gives a just-added tab its position, which EnsureVisible needs.
            RecalcTabs();
            EnsureVisible(tabPage);
            Invalidate();
            if (tabPage != _currentTab)
            {
                _currentTab = tabPage;
                // Remembered for the shown list right away, so switching lists later restores this
                // tab.
                RememberCurrentTab();
                Invalidate();
                OnTabChanged(tabPage);
            }
        }

        /// <summary>
        /// Закрыть вкладку: текущей становится соседняя слева (или первая)
        /// </summary>
        private void CloseTab(DorlarenTabPage tabPage)
        {
            // A tab that is not in the list is ignored.
            int index = _tabPages.IndexOf(tabPage);
            if (index < 0)
            {
                return;
            }
            _tabPages.RemoveAt(index);
            if (_hoverTab == tabPage)
            {
                _hoverTab = null;
            }
            // Checked before the optional Dispose so the comparison does not depend on the
            // disposed object.
            bool wasCurrent = tabPage == _currentTab;
            if (_needDisposeTabPages)
            {
                tabPage.Dispose();
            }
            if (wasCurrent)
            {
                _currentTab = null;
                if (_tabPages.Count > 0)
                {
                    // Picks the left neighbour: closing index 3 selects the tab now at 2; closing
                    // index 0 gives Math.Max(0, -1) = 0, the tab that was to its right.
                    // _currentTab was set to null first, so SelectTab sees a change and raises the
                    // event; it also recalculates, hence the return.
                    SelectTab(_tabPages[Math.Max(0, index - 1)]);
                    return;
                }
                // The list is now empty; subscribers get a null tab.
                OnTabChanged(null);
            }
            RecalcTabs();
            Invalidate();
        }

        /// <summary>
        /// Stores the pair in _lastTabs, overwriting any earlier entry for the same list.
        /// </summary>
        private void RememberCurrentTab()
        {
            if (_tabPages != null)
            {
                _lastTabs[_tabPages] = _currentTab;
            }
        }

        private void OnTabChanged(DorlarenTabPage tabPage)
        {
            if (DorlarenTabControlChanged != null)
            {
                DorlarenTabControlChanged(new DorlarenTabControlEventArgs(tabPage));
            }
        }

        #endregion

        #region Раскладка

        /// <summary>
        /// Ширина полосы вкладок (без кнопок и стрелок)
        /// </summary>
        private int TabsAreaWidth
        {
            // Example with Width 300: ButtonsLeft is 194, so the strip is 192 px wide, or 158 px
            // when the arrows are shown.
            get
            {
                int width = ButtonsLeft - 2;
                if (_leftButton.Visible)
                {
                    // The two arrows take 2 * 16 px plus a 2 px gap.
                    width -= 2 * _scrollButtonWidth + 2;
                }
                return Math.Max(0, width);
            }
        }

        private int ButtonsLeft
        {
            // Left edge of the first of the four action buttons: 300 - 4 * 26 - 2 = 194 for a
            // control 300 px wide.
            get { return Width - 4 * (_buttonSize + 2) - 2; }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // Layout may be requested before InitializeComponent has created the buttons; then
            // there is nothing to place yet.
            if (_addButton == null)
            {
                return;
            }
            // Centres the buttons vertically: Height 30 gives y = 3.
            int y = Math.Max(0, (Height - _buttonSize) / 2);
            int x = ButtonsLeft;
            _firstButton.Location = new Point(x, y);
            _toDoButton.Location = new Point(x + (_buttonSize + 2), y);
            _editButton.Location = new Point(x + 2 * (_buttonSize + 2), y);
            _addButton.Location = new Point(x + 3 * (_buttonSize + 2), y);
            // The arrows sit right before the action buttons, right arrow nearer: with ButtonsLeft
            // 194 the right arrow starts at 176 and the left one at 160.
            _rightButton.Location = new Point(x - _scrollButtonWidth - 2, y);
            _leftButton.Location = new Point(x - 2 * _scrollButtonWidth - 2, y);
            RecalcTabs();
        }

        private int MeasureTab(Graphics graph, DorlarenTabPage page)
        {
            // Text width rounded up plus 8 px padding on each side; a closable tab adds 15 px for
            // the cross. Example: text 40.3 px wide gives 41 + 16 = 57, plus 15 = 72 when
            // closable; without the cross 57 is raised to 60.
            int width = (int)Math.Ceiling(graph.MeasureString(page.Text ?? string.Empty, Font).Width) + 16;
            if (page.CanClose)
            {
                width += _closeSize + 6;
            }
            return Math.Max(_tabMinWidth, Math.Min(_tabMaxWidth, width));
        }

        /// <summary>
        /// Пересчитать места и контуры всех вкладок; стрелки показываются, когда вкладки не
        /// помещаются.
        /// </summary>
        private void RecalcTabs()
        {
            if (_tabPages == null)
            {
                return;
            }
            int[] widths = new int[_tabPages.Count];
            int total = 0;
            // Измерение идёт по картинке, чтобы не создавать окно контрола раньше времени.
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graph = Graphics.FromImage(bitmap))
            {
                for (int i = 0; i < _tabPages.Count; i++)
                {
                    widths[i] = MeasureTab(graph, _tabPages[i]);
                    // Neighbouring tabs share one border pixel, so each adds its width minus one.
                    total += widths[i] - 1;
                }
            }

            // Overflow is judged against the strip without arrows, so the arrows appear only when
            // the tabs truly need more than the full width.
            bool overflow = total > ButtonsLeft - 2;
            _leftButton.Visible = overflow;
            _rightButton.Visible = overflow;
            // Comes after setting the arrow visibility because TabsAreaWidth shrinks by 34 px when
            // the arrows are shown; the previous offset is kept but clamped into the new range,
            // and without overflow it resets to 0.
            int maxOffset = Math.Max(0, total - TabsAreaWidth);
            _scrollOffset = overflow ? Math.Max(0, Math.Min(_scrollOffset, maxOffset)) : 0;

            // Tabs start 2 px from the left edge, shifted left by the current scroll offset.
            int x = 2 - _scrollOffset;
            int bottom = Height - 1;
            for (int i = 0; i < _tabPages.Count; i++)
            {
                // Passes an open frame and a closed fill at the normal height, then the same pair
                // 3 px taller for the current tab, whose fill reaches one pixel further down to
                // cover the bottom line, and finally the left edge and width.
                _tabPages[i].SetLocalParameters(
                    CreateTabPath(x, bottom - 22, widths[i], bottom, false),
                    CreateTabPath(x, bottom - 22, widths[i], bottom, true),
                    CreateTabPath(x, bottom - 25, widths[i], bottom, false),
                    CreateTabPath(x, bottom - 25, widths[i], bottom + 1, true),
                    x, widths[i]);
                x += widths[i] - 1;
            }
            UpdateScrollButtons(maxOffset);
        }

        /// <summary>
        /// Контур вкладки: боковые стороны и верх со скруглёнными углами. Рамка открыта снизу,
        /// заливка замкнута.
        /// </summary>
        private static GraphicsPath CreateTabPath(int x, int top, int width, int bottom, bool closed)
        {
            const int r = 3;
            int right = x + width - 1;
            GraphicsPath path = new GraphicsPath();
            // Starts at the bottom left going up; GraphicsPath joins each arc to the previous
            // segment, so the figure runs up, across the rounded top and down the right side.
            path.AddLine(x, bottom, x, top + r);
            // Top-left corner, a quarter circle of radius 3 from 180 to 270 degrees; the next arc
            // covers the top-right corner from 270 to 360.
            path.AddArc(x, top, r * 2, r * 2, 180, 90);
            path.AddArc(right - r * 2, top, r * 2, r * 2, 270, 90);
            path.AddLine(right, top + r, right, bottom);
            if (closed)
            {
                // Closing adds the bottom edge, which is needed for filling and hit testing but
                // left out of the drawn frame.
                path.CloseFigure();
            }
            return path;
        }

        private void UpdateScrollButtons(int maxOffset)
        {
            // Left arrow is disabled at offset 0, right arrow once the offset reaches maxOffset.
            _leftButton.Enabled = _scrollOffset > 0;
            _rightButton.Enabled = _scrollOffset < maxOffset;
        }

        /// <summary>
        /// Прокрутить вкладки на step пикселей (плюс — вправо по списку)
        /// </summary>
        private void ScrollTabs(int step)
        {
            // Uses the widths stored by the last RecalcTabs instead of measuring again.
            int total = 0;
            for (int i = 0; i < _tabPages.Count; i++)
            {
                total += _tabPages[i].Width - 1;
            }
            int maxOffset = Math.Max(0, total - TabsAreaWidth);
            // Clamped to 0..maxOffset: offset 0, step 60, maxOffset 45 gives 45, so the tabs move
            // 45 px left.
            int offset = Math.Max(0, Math.Min(_scrollOffset + step, maxOffset));
            int delta = offset - _scrollOffset;
            if (delta != 0)
            {
                _scrollOffset = offset;
                for (int i = 0; i < _tabPages.Count; i++)
                {
                    // Only the stored geometry is moved; the paths are not rebuilt.
                    _tabPages[i].ChangeLocation(-delta);
                }
                Invalidate();
            }
            UpdateScrollButtons(maxOffset);
        }

        /// <summary>
        /// Прокрутить так, чтобы вкладка была видна целиком
        /// </summary>
        private void EnsureVisible(DorlarenTabPage tabPage)
        {
            // Both values at -1 means the tab has no geometry yet, so there is nothing to scroll
            // to.
            if (tabPage == null || tabPage.LocationX == -1 && tabPage.Width == -1)
            {
                return;
            }
            int left = tabPage.LocationX;
            int right = tabPage.LocationX + tabPage.Width;
            int areaRight = TabsAreaWidth;
            if (left < 2)
            {
                // A tab starting left of the 2 px margin gives a negative step; left = -30 scrolls
                // back by 32.
                ScrollTabs(left - 2);
            }
            else if (right > areaRight)
            {
                // With a 158 px strip, a tab at 150 that is 72 px wide ends at 222 and scrolls the
                // strip by 64.
                ScrollTabs(right - areaRight);
            }
        }

        #endregion

        #region Отрисовка

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            using (SolidBrush back = new SolidBrush(BackColor))
            {
                graph.FillRectangle(back, ClientRectangle);
            }
            int bottom = Height - 1;
            // The bottom line runs under all tabs; only the current tab covers it.
            graph.DrawLine(Pens.DimGray, 0, bottom, Width, bottom);

            if (_tabPages == null || _tabPages.Count == 0)
            {
                return;
            }

            GraphicsState state = graph.Save();
            // Clipping to the tab strip keeps scrolled tabs from being drawn under the arrows and
            // the action buttons.
            graph.SetClip(new Rectangle(0, 0, TabsAreaWidth + 2, Height));
            graph.SmoothingMode = SmoothingMode.AntiAlias;

            using (StringFormat format = new StringFormat())
            using (LinearGradientBrush inactive = new LinearGradientBrush(new Point(0, 0), new Point(0, Height), Color.FromArgb(232, 236, 240), Color.FromArgb(190, 201, 214)))
            using (LinearGradientBrush hover = new LinearGradientBrush(new Point(0, 0), new Point(0, Height), Color.FromArgb(250, 251, 252), Color.FromArgb(210, 220, 232)))
            {
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.FormatFlags = StringFormatFlags.NoWrap;

                for (int i = 0; i < _tabPages.Count; i++)
                {
                    DorlarenTabPage page = _tabPages[i];
                    // All other tabs first, so the current tab painted later can overlap its
                    // neighbours.
                    if (page != _currentTab && page.Page != null)
                    {
                        graph.FillPath(page == _hoverTab ? hover : inactive, page.Page);
                        graph.DrawPath(Pens.DimGray, page.Ramka);
                        DrawTabContent(graph, page, format, bottom - 22);
                    }
                }
                // Текущая вкладка выше остальных и рисуется поверх, закрывая нижнюю линию.
                if (_currentTab != null && _currentTab.ActivePage != null)
                {
                    graph.FillPath(Brushes.White, _currentTab.ActivePage);
                    graph.DrawPath(Pens.Black, _currentTab.ActiveRamka);
                    DrawTabContent(graph, _currentTab, format, bottom - 25);
                }
            }
            // Restores clip and smoothing so later drawing on this Graphics is not affected.
            graph.Restore(state);
        }

        private void DrawTabContent(Graphics graph, DorlarenTabPage page, StringFormat format, int top)
        {
            // Leaves 6 px padding each side and the 15 px cross area when closable; the text is
            // cut with an ellipsis if it is still too long.
            int textWidth = page.Width - 12 - (page.CanClose ? _closeSize + 6 : 0);
            Rectangle textRect = new Rectangle(page.LocationX + 6, top + 1, Math.Max(0, textWidth), Height - 1 - top);
            // Clone gives a font this block may dispose without touching the control's own Font;
            // the current tab is drawn in bold.
            using (Font font = page == _currentTab ? new Font(Font, FontStyle.Bold) : (Font)Font.Clone())
            {
                graph.DrawString(page.Text ?? string.Empty, font, Brushes.Black, textRect, format);
            }
            if (page.CanClose)
            {
                Rectangle close = GetCloseRectangle(page, top);
                using (Pen pen = new Pen(Color.DimGray, 1.5f))
                {
                    graph.DrawLine(pen, close.Left, close.Top, close.Right, close.Bottom);
                    graph.DrawLine(pen, close.Left, close.Bottom, close.Right, close.Top);
                }
            }
        }

        private Rectangle GetCloseRectangle(DorlarenTabPage page, int top)
        {
            // Centres the cross between the tab top and the bottom line: Height 30 and an inactive
            // top of 7 give middle 18 and a 9 px box from y 14; its right edge is 7 px inside the
            // tab.
            int middle = top + (Height - 1 - top) / 2;
            return new Rectangle(page.LocationX + page.Width - _closeSize - 7, middle - _closeSize / 2, _closeSize, _closeSize);
        }

        #endregion

        #region Мышь

        private DorlarenTabPage GetTabAt(Point point)
        {
            // Points right of the clipped strip are over the arrows or buttons and belong to no
            // tab.
            if (_tabPages == null || point.X > TabsAreaWidth + 2)
            {
                return null;
            }
            // The current tab is taller and drawn on top, so it wins where it overlaps a
            // neighbour.
            if (_currentTab != null && _currentTab.ActivePage != null && _currentTab.ActivePage.IsVisible(point))
            {
                return _currentTab;
            }
            for (int i = 0; i < _tabPages.Count; i++)
            {
                if (_tabPages[i].Page != null && _tabPages[i].Page.IsVisible(point))
                {
                    return _tabPages[i];
                }
            }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            DorlarenTabPage page = GetTabAt(e.Location);
            if (page == null)
            {
                return;
            }
            // Uses the same top as painting (25 px above the bottom line for the current tab, 22
            // for others), then grows the box by 3 px each side into a 15 by 15 hit area.
            Rectangle close = GetCloseRectangle(page, Height - 1 - (page == _currentTab ? 25 : 22));
            close.Inflate(3, 3);
            if (page.CanClose && close.Contains(e.Location))
            {
                CloseTab(page);
            }
            else
            {
                SelectTab(page);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // The first click of the double click has already made the tab current in OnMouseDown,
            // so only the current tab opens editing.
            if (e.Button == MouseButtons.Left && GetTabAt(e.Location) == _currentTab && _currentTab != null)
            {
                EditCurrentTab();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            DorlarenTabPage page = GetTabAt(e.Location);
            // Acting only when the hovered tab changes avoids resetting the tooltip and repainting
            // on every mouse move.
            if (page != _hoverTab)
            {
                _hoverTab = page;
                // One ToolTip on the control itself shows the text of whichever tab is under the
                // mouse.
                _toolTip.SetToolTip(this, page == null ? null : page.ToolTipText);
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_hoverTab != null)
            {
                _hoverTab = null;
                _toolTip.SetToolTip(this, null);
                Invalidate();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Wheel scrolling works only while the tabs overflow; wheel up (positive Delta) moves
            // towards the first tabs.
            if (_leftButton.Visible)
            {
                ScrollTabs(e.Delta > 0 ? -_scrollStep : _scrollStep);
            }
        }

        #endregion

        #region Обработчики кнопок

        private void EditCurrentTab()
        {
            if (DorlarenTabControlEdit != null)
            {
                // Passes the current tab, which is null when the list is empty.
                DorlarenTabControlEdit(new DorlarenTabControlEventArgs(_currentTab));
            }
            // Правка могла сменить текст вкладки.
            RecalcTabs();
            EnsureVisible(_currentTab);
            Invalidate();
        }

        private void _addButton_Click(object sender, EventArgs e)
        {
            AddTab();
        }

        private void _editButton_Click(object sender, EventArgs e)
        {
            EditCurrentTab();
        }

        private void _firstButton_Click(object sender, EventArgs e)
        {
            if (DorlarenTabControlFirstButtonClick != null)
            {
                DorlarenTabControlFirstButtonClick();
            }
        }

        private void _toDoButton_Click(object sender, EventArgs e)
        {
            if (DorlarenTabControlToDoButtonClick != null)
            {
                DorlarenTabControlToDoButtonClick();
            }
        }

        private void _leftButton_Click(object sender, EventArgs e)
        {
            ScrollTabs(-_scrollStep);
        }

        private void _rightButton_Click(object sender, EventArgs e)
        {
            ScrollTabs(_scrollStep);
        }

        #endregion
    }
}
