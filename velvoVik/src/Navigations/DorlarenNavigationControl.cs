/*
 * Draws a scrollable list of group headers and selectable leaves itself and handles mouse and
 * keyboard input. Added nodes form a tree under _roots. RecalcRows flattens the expanded part of
 * that tree into _rows and gives each row an unscrolled vertical slot. Painting, hit testing and
 * arrow-key navigation all read those slots. The scroll bar's Value is the pixel offset subtracted
 * from the slots. Every change of selection goes through SelectNode, which expands collapsed
 * ancestors, scrolls the leaf into view and raises the change event. Outside a creation batch,
 * each added node triggers an immediate relayout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using velvoVik.Panels;

namespace velvoVik.Navigations
{
    /// <summary>
    /// Рубрикатор главного окна. Дерево строится между StartRubrCreate и EndRubrCreate:
    /// StartRubrParent открывает группу (её строка — заголовок), AddRubr добавляет в открытую
    /// группу лист, EndRubrParent закрывает группу. Выбрать можно только лист; щелчок по
    /// заголовку сворачивает или разворачивает группу. Смена выбранного листа сообщается
    /// событием DorlarenNavigationControlChanged.
    /// </summary>
    public class DorlarenNavigationControl : DorlarenPanel
    {
        #region Делегаты и события

        public delegate void DorlarenNavigationControlChangedEvent(INavigateItem oldNavigateItem, INavigateItem newNavigateItem);

        /// <summary>
        /// Сменился выбранный лист
        /// </summary>
        public event DorlarenNavigationControlChangedEvent DorlarenNavigationControlChanged;

        #endregion

        #region Узел дерева

        /// <summary>
        /// A node is shared by the tree (Parent, Children) and the flat row list. Level is the
        /// depth, with 0 for roots, and sets the indentation. Expanded matters only for groups and
        /// starts true.
        /// </summary>
        private class NavigateNode
        {
            public INavigateItem Item;
            public NavigateNode Parent;
            public List<NavigateNode> Children = new List<NavigateNode>();
            public bool IsParent;
            public bool Expanded = true;
            public int Level;
            /// <summary>
            /// Место строки без учёта прокрутки (Y от начала списка)
            /// </summary>
            public Rectangle Bounds;
        }

        #endregion

        #region Поля

        /// <summary>
        /// Pixel sizes. Leaves are always 38 px high. Group headers are at least 26 px but grow
        /// with large fonts (see GetParentHeight). Each level indents by 10 px, and the header
        /// triangle fits an 8 px square.
        /// </summary>
        private const int _leafHeight = 38;
        private const int _parentHeight = 26;
        private const int _levelIndent = 10;
        private const int _glyphSize = 8;

        private List<NavigateNode> _roots = new List<NavigateNode>();
        /// <summary>
        /// Groups opened by StartRubrParent and not yet closed. The top of the stack becomes the
        /// parent of the next node added, so nesting follows the order of the calls.
        /// </summary>
        private Stack<NavigateNode> _openParents = new Stack<NavigateNode>();
        /// <summary>
        /// Видимые строки сверху вниз
        /// </summary>
        private List<NavigateNode> _rows = new List<NavigateNode>();
        /// <summary>
        /// True between StartRubrCreate and EndRubrCreate. While it is set, AddNode skips relayout
        /// and repaint.
        /// </summary>
        private bool _creating;
        /// <summary>
        /// The selected leaf. It can be missing from _rows after its group has been collapsed.
        /// </summary>
        private NavigateNode _curentNode;
        /// <summary>
        /// The row under the mouse. It is used only for the highlight.
        /// </summary>
        private NavigateNode _hoverNode;
        /// <summary>
        /// The sum of the heights of all visible rows. It is compared with the visible height to
        /// decide whether scrolling is needed.
        /// </summary>
        private int _contentHeight;
        private VScrollBar _scrollBar;

        #endregion

        #region Конструктор

        public DorlarenNavigationControl()
        {
            // Selectable together with TabStop lets the control take focus, so arrow keys reach
            // OnKeyDown. AllPaintingInWmPaint relies on OnPaint filling the whole background
            // itself.
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            TabStop = true;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            _scrollBar = new VScrollBar();
            SuspendLayout();
            _scrollBar.Dock = DockStyle.Right;
            _scrollBar.Name = "_scrollBar";
            _scrollBar.Visible = false;
            _scrollBar.TabStop = false;
            _scrollBar.SmallChange = _leafHeight;
            _scrollBar.ValueChanged += new EventHandler(_scrollBar_ValueChanged);
            Controls.Add(_scrollBar);
            ResumeLayout(false);
        }

        #endregion

        #region Свойства

        /// <summary>
        /// Выбранный лист (null — ничего не выбрано)
        /// </summary>
        [Browsable(false)]
        public INavigateItem CurentItem
        {
            get { return _curentNode == null ? null : _curentNode.Item; }
        }

        /// <summary>
        /// Область строк: внутри Padding и без полосы прокрутки
        /// </summary>
        private Rectangle ItemsRectangle
        {
            get
            {
                // For example, a client width of 200 with padding 5+5 and a visible scroll bar 17
                // px wide gives a row width of 173.
                int width = ClientSize.Width - Padding.Horizontal - (_scrollBar.Visible ? _scrollBar.Width : 0);
                return new Rectangle(Padding.Left, Padding.Top, Math.Max(0, width), Math.Max(0, ClientSize.Height - Padding.Vertical));
            }
        }

        private int ScrollOffset
        {
            // When the bar is hidden, its Value is ignored and the offset is 0.
            get { return _scrollBar.Visible ? _scrollBar.Value : 0; }
        }

        #endregion

        #region Построение дерева

        /// <summary>
        /// Начать построение: прежнее дерево и выбор сбрасываются
        /// </summary>
        public void StartRubrCreate()
        {
            // The previous selection is dropped silently: no change event is raised, and
            // CurentItem becomes null.
            _creating = true;
            _roots.Clear();
            _openParents.Clear();
            _rows.Clear();
            _curentNode = null;
            _hoverNode = null;
        }

        /// <summary>
        /// Закончить построение и разложить строки
        /// </summary>
        public void EndRubrCreate()
        {
            _creating = false;
            // Groups left unclosed are discarded here, so any AddRubr call made after
            // EndRubrCreate goes to the top level.
            _openParents.Clear();
            RecalcRows();
            Invalidate();
        }

        /// <summary>
        /// Открыть группу: следующие элементы (до EndRubrParent) — её дети
        /// </summary>
        public void StartRubrParent(INavigateItem item)
        {
            // The group is attached to the current open group (or made a root) before it is
            // pushed, so groups can nest.
            _openParents.Push(AddNode(item, true));
        }

        /// <summary>
        /// Закрыть последнюю открытую группу
        /// </summary>
        public void EndRubrParent()
        {
            // Extra EndRubrParent calls, beyond the number of open groups, are ignored.
            if (_openParents.Count > 0)
            {
                _openParents.Pop();
            }
        }

        /// <summary>
        /// Добавить лист в открытую группу (или на верхний уровень)
        /// </summary>
        public void AddRubr(INavigateItem item)
        {
            AddNode(item, false);
        }

        /// <summary>
        /// Attaches the node to the group on top of the stack, or to the roots. Outside a creation
        /// batch it then relays out and repaints at once.
        /// </summary>
        private NavigateNode AddNode(INavigateItem item, bool isParent)
        {
            NavigateNode node = new NavigateNode();
            node.Item = item;
            node.IsParent = isParent;
            if (_openParents.Count > 0)
            {
                node.Parent = _openParents.Peek();
                // For example, a group inside a root group has level 1, and its leaves have level
                // 2, indented 20 px.
                node.Level = node.Parent.Level + 1;
                node.Parent.Children.Add(node);
            }
            else
            {
                _roots.Add(node);
            }
            if (!_creating)
            {
                RecalcRows();
                Invalidate();
            }
            return node;
        }

        #endregion

        #region Выбор

        /// <summary>
        /// Выбрать лист по его номеру среди всех листов дерева (сверху вниз, включая листья
        /// свёрнутых групп — такая группа разворачивается).
        /// </summary>
        public void SelectRubric(int index)
        {
            // Leaves are collected from the whole tree in depth-first order, whatever the Expanded
            // state, and groups are not counted. For example, with root group A holding a1 and a2,
            // followed by root leaf b, index 2 selects b.
            List<NavigateNode> leaves = new List<NavigateNode>();
            CollectLeaves(_roots, leaves);
            if (index < 0 || index >= leaves.Count)
            {
                // An empty tree makes every index out of range.
                throw new ArgumentOutOfRangeException("index");
            }
            SelectNode(leaves[index]);
        }

        private static void CollectLeaves(List<NavigateNode> nodes, List<NavigateNode> leaves)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].IsParent)
                {
                    CollectLeaves(nodes[i].Children, leaves);
                }
                else
                {
                    leaves.Add(nodes[i]);
                }
            }
        }

        /// <summary>
        /// Сделать лист выбранным; о смене сообщает событие (повторный выбор того же листа
        /// события не даёт).
        /// </summary>
        private void SelectNode(NavigateNode node)
        {
            // Null and group nodes are refused, so a null from GetNeighbourLeaf at the end of the
            // list leaves the selection as it is. Reselecting the current leaf returns early, with
            // no event.
            if (node == null || node.IsParent || node == _curentNode)
            {
                return;
            }
            bool needRecalc = false;
            // Every ancestor is expanded, so a leaf several collapsed levels deep becomes visible.
            // RecalcRows then runs once, not once per ancestor.
            for (NavigateNode parent = node.Parent; parent != null; parent = parent.Parent)
            {
                if (!parent.Expanded)
                {
                    parent.Expanded = true;
                    needRecalc = true;
                }
            }
            if (needRecalc)
            {
                RecalcRows();
            }

            // The old item is read before _curentNode changes, so the event receives both the
            // previous item (possibly null) and the new one.
            INavigateItem oldItem = CurentItem;
            _curentNode = node;
            // EnsureVisible reads _rows and Bounds, so it must come after any RecalcRows above.
            EnsureVisible(node);
            Invalidate();
            if (DorlarenNavigationControlChanged != null)
            {
                DorlarenNavigationControlChanged(oldItem, node.Item);
            }
        }

        /// <summary>
        /// Свернуть или развернуть группу. Если в свёрнутой группе был выбранный лист, он
        /// остаётся выбранным, хотя и не виден.
        /// </summary>
        private void ToggleNode(NavigateNode node)
        {
            node.Expanded = !node.Expanded;
            // RecalcRows also re-evaluates the scroll bar, which may clamp or reset the offset
            // when collapsing shrinks the content.
            RecalcRows();
            Invalidate();
        }

        /// <summary>
        /// Соседний видимый лист выше (step = -1) или ниже (step = 1) выбранного
        /// </summary>
        private NavigateNode GetNeighbourLeaf(int step)
        {
            // If the selection is not among the visible rows (none selected, or hidden in a
            // collapsed group), the search starts before the first row for Down and after the last
            // row for Up. Down then finds the first visible leaf, and Up the last.
            int index = _rows.IndexOf(_curentNode);
            if (index < 0)
            {
                index = step > 0 ? -1 : _rows.Count;
            }
            // Group header rows are stepped over. If there is no leaf in that direction, the
            // result is null.
            for (int i = index + step; i >= 0 && i < _rows.Count; i += step)
            {
                if (!_rows[i].IsParent)
                {
                    return _rows[i];
                }
            }
            return null;
        }

        #endregion

        #region Раскладка

        /// <summary>
        /// Выстроить видимые строки и настроить прокрутку
        /// </summary>
        private void RecalcRows()
        {
            // The order matters: flatten the tree, assign Y positions, then update the scroll bar,
            // which depends on _contentHeight.
            _rows.Clear();
            AddRows(_roots);

            int y = 0;
            for (int i = 0; i < _rows.Count; i++)
            {
                int height = _rows[i].IsParent ? GetParentHeight(_rows[i]) : _leafHeight;
                // X and Width stay 0; only Y and Height are used, and GetRowRectangle takes the
                // width from ItemsRectangle. For example, two leaves and then a header in the
                // default font occupy 0–38, 38–76 and 76–102, giving a content height of 102.
                _rows[i].Bounds = new Rectangle(0, y, 0, height);
                y += height;
            }
            _contentHeight = y;
            UpdateScrollBar();
        }

        private void AddRows(List<NavigateNode> nodes)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                _rows.Add(nodes[i]);
                // Children of a collapsed group, and all of their descendants, are left out.
                if (nodes[i].IsParent && nodes[i].Expanded)
                {
                    AddRows(nodes[i].Children);
                }
            }
        }

        private int GetParentHeight(NavigateNode node)
        {
            // An item without its own font uses the control's font. For example, a font height of
            // 20 gives 30, which is above the 26 minimum.
            Font font = node.Item.Font ?? Font;
            return Math.Max(_parentHeight, font.Height + 10);
        }

        private void UpdateScrollBar()
        {
            int visibleHeight = Math.Max(0, ClientSize.Height - Padding.Vertical);
            // The bar is needed only when the content is taller than the visible area and that
            // area has a non-zero height.
            bool need = _contentHeight > visibleHeight && visibleHeight > 0;
            if (need)
            {
                _scrollBar.Minimum = 0;
                // With Maximum set to content−1 and LargeChange set to the visible height, the
                // highest reachable Value is content − visible, the same maxValue used below. For
                // example, content 400 and visible 300 give Maximum 399, LargeChange 300 and a top
                // value of 100.
                _scrollBar.LargeChange = Math.Max(1, visibleHeight);
                _scrollBar.Maximum = _contentHeight - 1;
                int maxValue = Math.Max(0, _contentHeight - visibleHeight);
                if (_scrollBar.Value > maxValue)
                {
                    _scrollBar.Value = maxValue;
                }
            }
            else if (_scrollBar.Visible)
            {
                // Resetting before hiding means the bar starts at the top the next time it
                // appears.
                _scrollBar.Value = 0;
            }
            _scrollBar.Visible = need;
        }

        private void ScrollTo(int value)
        {
            if (!_scrollBar.Visible)
            {
                return;
            }
            // This is the same reachable maximum as in UpdateScrollBar (Maximum − LargeChange +
            // 1), and requests are clamped into 0..max. With the bar hidden, the call does
            // nothing.
            int maxValue = Math.Max(0, _scrollBar.Maximum - _scrollBar.LargeChange + 1);
            _scrollBar.Value = Math.Max(0, Math.Min(value, maxValue));
        }

        private void EnsureVisible(NavigateNode node)
        {
            // Leaves hidden inside collapsed groups, and lists that need no scrolling, leave the
            // view unchanged.
            if (!_scrollBar.Visible || !_rows.Contains(node))
            {
                return;
            }
            int visibleHeight = ItemsRectangle.Height;
            // For example, with a visible height of 300 and offset 0, a leaf at 380–418 has Bottom
            // 418 > 300, so the view scrolls to 118, clamped by ScrollTo.
            if (node.Bounds.Top < ScrollOffset)
            {
                ScrollTo(node.Bounds.Top);
            }
            else if (node.Bounds.Bottom > ScrollOffset + visibleHeight)
            {
                ScrollTo(node.Bounds.Bottom - visibleHeight);
            }
        }

        /// <summary>
        /// Строка на экране: место узла со сдвигом прокрутки и отступом уровня
        /// </summary>
        private Rectangle GetRowRectangle(NavigateNode node)
        {
            Rectangle area = ItemsRectangle;
            // Screen Y is the area top plus the unscrolled Y minus the offset.
            return new Rectangle(area.X, area.Y + node.Bounds.Y - ScrollOffset, area.Width, node.Bounds.Height);
        }

        private NavigateNode GetNodeAt(Point point)
        {
            Rectangle area = ItemsRectangle;
            if (!area.Contains(point))
            {
                return null;
            }
            // Converts the point back to an unscrolled content Y, then searches the rows linearly.
            int y = point.Y - area.Y + ScrollOffset;
            for (int i = 0; i < _rows.Count; i++)
            {
                if (y >= _rows[i].Bounds.Top && y < _rows[i].Bounds.Bottom)
                {
                    return _rows[i];
                }
            }
            return null;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // This can run before InitializeComponent has created the bar, for example during base
            // construction. Row positions do not depend on size, so only the scroll bar needs
            // updating.
            if (_scrollBar != null)
            {
                UpdateScrollBar();
            }
        }

        #endregion

        #region Отрисовка

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            using (SolidBrush back = new SolidBrush(BackColor))
            {
                // The whole client area is filled first, including the padding, because of
                // AllPaintingInWmPaint.
                graph.FillRectangle(back, ClientRectangle);
            }

            Rectangle area = ItemsRectangle;
            GraphicsState state = graph.Save();
            // Clipping keeps rows off the padding and the scroll bar. The state is restored before
            // DrawBorder, so the border is not clipped.
            graph.SetClip(area);

            using (StringFormat format = new StringFormat())
            using (SolidBrush textBrush = new SolidBrush(Color.White))
            using (SolidBrush selectedBrush = new SolidBrush(Color.FromArgb(83, 119, 180)))
            using (SolidBrush hoverBrush = new SolidBrush(Color.FromArgb(132, 136, 141)))
            using (SolidBrush parentBrush = new SolidBrush(Color.FromArgb(83, 92, 115)))
            using (Pen linePen = new Pen(Color.FromArgb(70, 72, 76)))
            {
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.FormatFlags = StringFormatFlags.NoWrap;

                for (int i = 0; i < _rows.Count; i++)
                {
                    NavigateNode node = _rows[i];
                    Rectangle row = GetRowRectangle(node);
                    // Rows entirely outside the area are skipped. Partly visible rows are drawn
                    // and cut by the clip.
                    if (row.Bottom < area.Top || row.Top > area.Bottom)
                    {
                        continue;
                    }
                    if (node.IsParent)
                    {
                        DrawParent(graph, node, row, parentBrush, textBrush, format);
                    }
                    else
                    {
                        DrawLeaf(graph, node, row, textBrush, selectedBrush, hoverBrush, format);
                    }
                    // A 1 px separator along the bottom edge of each row.
                    graph.DrawLine(linePen, row.Left, row.Bottom - 1, row.Right, row.Bottom - 1);
                }
            }

            graph.Restore(state);
            DrawBorder(graph);
        }

        private void DrawParent(Graphics graph, NavigateNode node, Rectangle row, Brush parentBrush, Brush textBrush, StringFormat format)
        {
            graph.FillRectangle(parentBrush, row);
            if (node == _hoverNode)
            {
                // Hover on a header is a translucent white overlay on the header colour.
                using (SolidBrush hover = new SolidBrush(Color.FromArgb(40, Color.White)))
                {
                    graph.FillRectangle(hover, row);
                }
            }

            // For example, a level 1 header in a row starting at X 5 gets an indent of 10, so the
            // triangle starts at gx 21.
            int indent = node.Level * _levelIndent;
            // Треугольник: вниз — группа развёрнута, вправо — свёрнута.
            int gx = row.X + indent + 6;
            int gy = row.Y + (row.Height - _glyphSize) / 2;
            // The expanded form points down and the collapsed form points right.
            Point[] glyph = node.Expanded
                ? new Point[] { new Point(gx, gy + 1), new Point(gx + _glyphSize, gy + 1), new Point(gx + _glyphSize / 2, gy + _glyphSize - 1) }
                : new Point[] { new Point(gx + 1, gy), new Point(gx + _glyphSize - 1, gy + _glyphSize / 2), new Point(gx + 1, gy + _glyphSize) };
            // The smoothing mode is saved and restored, so only the triangle is anti-aliased.
            SmoothingMode mode = graph.SmoothingMode;
            graph.SmoothingMode = SmoothingMode.AntiAlias;
            graph.FillPolygon(textBrush, glyph);
            graph.SmoothingMode = mode;

            int textX = gx + _glyphSize + 6;
            if (node.Item.Image != null)
            {
                graph.DrawImage(node.Item.Image, new Rectangle(textX, row.Y + (row.Height - 16) / 2, 16, 16));
                // The 16 px image plus a 4 px gap shifts the text right by 20.
                textX += 20;
            }
            // The text keeps a 4 px right margin, and its width is clamped to 0.
            Rectangle textRect = new Rectangle(textX, row.Y, Math.Max(0, row.Right - textX - 4), row.Height);
            graph.DrawString(node.Item.Text, node.Item.Font ?? Font, textBrush, textRect, format);
        }

        private void DrawLeaf(Graphics graph, NavigateNode node, Rectangle row, Brush textBrush, Brush selectedBrush, Brush hoverBrush, StringFormat format)
        {
            // The selection fill takes precedence over the hover fill.
            bool isCurrent = node == _curentNode;
            if (isCurrent)
            {
                graph.FillRectangle(selectedBrush, row);
            }
            else if (node == _hoverNode)
            {
                graph.FillRectangle(hoverBrush, row);
            }

            int indent = node.Level * _levelIndent;
            Rectangle itemRect = new Rectangle(row.X + indent, row.Y, Math.Max(0, row.Width - indent), row.Height);
            if (node.Item.IsOwnDraw)
            {
                // OwnDraw receives the rectangle already indented for the node's level.
                node.Item.OwnDraw(graph, itemRect, textBrush, format, isCurrent);
            }
            else
            {
                // Тот же расклад, что у самостоятельной отрисовки: картинка с X+10, текст с X+30.
                if (node.Item.Image != null)
                {
                    graph.DrawImage(node.Item.Image, new Rectangle(itemRect.X + 10, itemRect.Y + (itemRect.Height - 16) / 2, 16, 16));
                }
                Rectangle textRect = new Rectangle(itemRect.X + 30, itemRect.Y, Math.Max(0, itemRect.Width - 30), itemRect.Height);
                graph.DrawString(node.Item.Text, node.Item.Font ?? Font, textBrush, textRect, format);
            }
        }

        #endregion

        #region Мышь и клавиатура

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Focus is taken for any mouse button, so arrow keys work after a click, but only the
            // left button selects or toggles.
            Focus();
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            NavigateNode node = GetNodeAt(e.Location);
            if (node == null)
            {
                return;
            }
            if (node.IsParent)
            {
                // Clicking a header only toggles it; it never changes the selection.
                ToggleNode(node);
            }
            else
            {
                SelectNode(node);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            NavigateNode node = GetNodeAt(e.Location);
            if (node != _hoverNode)
            {
                _hoverNode = node;
                // The hand cursor is shown over every row, headers included.
                Cursor = node == null ? Cursors.Default : Cursors.Hand;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_hoverNode != null)
            {
                _hoverNode = null;
                Cursor = Cursors.Default;
                Invalidate();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Integer division means one wheel notch (delta 120) scrolls one leaf height, 38 px.
            // Upward deltas are positive and reduce the offset. Deltas below 120 in size give 0
            // and do not scroll.
            ScrollTo(ScrollOffset - e.Delta / 120 * _leafHeight);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Up and Down are claimed as input keys so they reach OnKeyDown instead of moving
            // focus.
            if (keyData == Keys.Up || keyData == Keys.Down)
            {
                return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // KeyData includes modifiers, so Shift+Up and similar combinations are not handled
            // here.
            if (e.KeyData == Keys.Up || e.KeyData == Keys.Down)
            {
                SelectNode(GetNeighbourLeaf(e.KeyData == Keys.Up ? -1 : 1));
                e.Handled = true;
            }
        }

        private void _scrollBar_ValueChanged(object sender, EventArgs e)
        {
            // Any change of value repaints the rows, whether it comes from the bar itself, the
            // wheel or ScrollTo.
            Invalidate();
        }

        #endregion
    }
}
