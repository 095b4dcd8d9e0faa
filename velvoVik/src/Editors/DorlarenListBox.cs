/*
 * Shows a Panel that hosts a borderless ListBox inset inside a rounded outline, with an optional
 * caption drawn to its left. CaptionWidth moves and narrows the inner list, and SizeChange
 * rebuilds the rounded path from the list's current bounds. OnPaint fills and strokes that path,
 * choosing the pen colour from the list's focus, and the focus handlers invalidate so the colour
 * updates. Item operations, the key events and the double-click and selection callbacks are
 * forwarded to or raised from the inner ListBox.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace velvoVik.Editors
{
    /// <summary>
    /// 列表框控件
    /// </summary>
    public class DorlarenListBox : Panel
    {
        /// <summary>
        /// Receives the item and its index; for selection changes with nothing selected the item is
        /// null and the index -1.
        /// </summary>
        public delegate void ItemEvent(object item, int index);
        #region 字段
        /// <summary>
        /// Corner radius; roundR &lt;&lt; 1 gives the 8-pixel square that bounds each corner arc.
        /// </summary>
        private const int roundR = 4;
        private ListBox _listBox;
        /// <summary>
        /// Stays null until SizeChange first runs, from a resize or a CaptionWidth assignment;
        /// until then OnPaint draws nothing.
        /// </summary>
        protected GraphicsPath _path;
        /// <summary>
        /// Holds the list's BackColor as it was at construction, so the filled outline blends with
        /// the list; later BackColor changes are not picked up.
        /// </summary>
        protected SolidBrush _brush;
        #endregion

        #region 属性
        /// <summary>
        /// 获取或设置控件标题
        /// </summary>
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }
        protected string _caption = string.Empty;

        #region 过期事件，请用自定事件中新加入的事件
        public event ItemEvent ItemDoubleClick;

        public event ItemEvent ItemSelectedChange;
        #endregion

        /// <summary>
        /// Starts at 4, matching the list's initial X of 4.
        /// </summary>
        private int _captionWidth = 4;
        /// <summary>
        /// 标题宽度
        /// </summary>
        public virtual int CaptionWidth
        {
            get { return _captionWidth; }
            // Clamps to at least 4, then widens the panel if the caption leaves under 4 pixels:
            // with Width 150 and value 200, Width becomes 210 and the list is 210-200-4 = 6 wide.
            set
            {
                _captionWidth = value;
                if (_captionWidth < 4)
                {
                    _captionWidth = 4;
                }
                if (_captionWidth > this.Width - 4)
                {
                    this.Width = _captionWidth + 10;
                }
                _listBox.Location = new Point(_captionWidth, 4);
                _listBox.Width = this.Width - _captionWidth - 4;

                // The outline follows the list's bounds, so it must be rebuilt after the list
                // moves.
                SizeChange();
            }
        }

        /// <summary>
        /// Tab获取焦点状态
        /// </summary>
        public virtual bool ControlTabStop
        {
            get { return _listBox.TabStop; }
            set { _listBox.TabStop = value; }
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="item"></param>
        public void Add(DorlarenItem item)
        {
            _listBox.Items.Add(item);
        }

        public void AddRange(DorlarenItem[] items)
        {
            _listBox.Items.AddRange(items);
        }

        public void Remove(DorlarenItem item)
        {
            _listBox.Items.Remove(item);
            // Whenever items remain, the selection jumps to the first one; an emptied list leaves
            // SelectedIndex at -1.
            if (_listBox.Items.Count > 0)
            {
                _listBox.SelectedIndex = 0;
            }
        }

        public void RemoveAt(int index)
        {
            _listBox.Items.RemoveAt(index);
            if (_listBox.Items.Count > 0)
            {
                _listBox.SelectedIndex = 0;
            }
        }

        public void Insert(int index, DorlarenItem item)
        {
            _listBox.Items.Insert(index, item);
        }

        public void Clear()
        {
            _listBox.Items.Clear();
        }

        public DorlarenItem GetItem(int index)
        {
            // Returns null if the entry is not a DorlarenItem.
            return _listBox.Items[index] as DorlarenItem;
        }

        /// <summary>
        /// 获取当前选择的列表项
        /// </summary>
        public DorlarenItem SelectedItem
        {
            get
            {
                // An index of -1 returns null without indexing into Items.
                return (_listBox.SelectedIndex >= 0) ? _listBox.Items[_listBox.SelectedIndex] as DorlarenItem : null;
            }
        }

        /// <summary>
        /// 获取或设置当前选择的列表项的位置
        /// </summary>
        public int SelectedIndex
        {
            get { return _listBox.SelectedIndex; }
            set { _listBox.SelectedIndex = value; }
        }

        /// <summary>
        /// 获取列表项个数
        /// </summary>
        public int ItemCount
        {
            get { return _listBox.Items.Count; }
        }
        #endregion

        #region 构造与初始化
        public DorlarenListBox()
        {
            InitializeComponent();
            _brush = new SolidBrush(_listBox.BackColor);

            // ResizeRedraw repaints the whole panel on resize so the outline is never left partly
            // drawn.
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this._listBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // _listBox
            this._listBox.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this._listBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._listBox.FormattingEnabled = true;
            this._listBox.Location = new System.Drawing.Point(4, 4);
            this._listBox.Name = "_listBox";
            this._listBox.Size = new System.Drawing.Size(142, 143);
            this._listBox.TabIndex = 0;
            this._listBox.HorizontalScrollbar = true;
            //
            this.Controls.Add(this._listBox);
            this.Name = "DorlarenListBox";
            this.Size = new System.Drawing.Size(150, 150);
            this.ResumeLayout(false);
            //
            SizeChanged += new EventHandler(BaseRealtyTextEditSizeChanged);
            _listBox.LostFocus += new EventHandler(BaseRealtyTextEditLostFocus);
            _listBox.GotFocus += new EventHandler(BaseRealtyTextEditGotFocus);
            _listBox.MouseDoubleClick += new MouseEventHandler(_listBox_MouseDoubleClick);
            _listBox.SelectedIndexChanged += new EventHandler(_listBox_SelectedIndexChanged);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            DorlarenCommonFunction.DisposeObject(_path);
            DorlarenCommonFunction.DisposeObject(_brush);
            base.Dispose(disposing);
        }
        #endregion

        #region 方法
        public void SelectControl()
        {
            _listBox.Select();
        }

        public void SizeChange()
        {
            int txtLeft, txtTop, txtRight, txtBottom;

            // The outline is the list's bounds grown by 4 on left, top and right and by 3 at the
            // bottom: a list at (4,4) sized 142x143 gives 0,0 to 149,149, filling the 150x150
            // panel.
            txtLeft = _listBox.Location.X - 4;
            txtTop = _listBox.Location.Y - 4;
            txtRight = _listBox.Location.X + _listBox.Width - 1 + 4;
            txtBottom = _listBox.Location.Y + _listBox.Height - 1 + 3;

            DorlarenCommonFunction.DisposeObject(_path);

            _path = new GraphicsPath();
            _path.StartFigure();
            // Four 90-degree arcs go clockwise from the top-left corner; CloseFigure and the arc
            // joins supply the straight edges.
            _path.AddArc(txtLeft, txtTop, roundR << 1, roundR << 1, 180, 90);
            _path.AddArc(txtRight - (roundR << 1), txtTop, roundR << 1, roundR << 1, 270, 90);
            _path.AddArc(txtRight - (roundR << 1), txtBottom - (roundR << 1), roundR << 1, roundR << 1, 0, 90);
            _path.AddArc(txtLeft, txtBottom - (roundR << 1), roundR << 1, roundR << 1, 90, 90);
            _path.CloseFigure();
        }

        /// <summary>
        /// 绘制控件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_path != null)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                Pen p = null;

                // The black pen marks the inner list as focused; the GotFocus and LostFocus
                // handlers invalidate so this branch runs again.
                if (_listBox.Focused)
                {
                    p = Pens.Black;
                }
                else
                {
                    p = Pens.DimGray;
                }

                // The caption is drawn first and the path fill second, so text reaching past
                // CaptionWidth-4 is covered by the fill.
                e.Graphics.DrawString(_caption, this.Font, Brushes.Black, 0, 4);
                e.Graphics.FillPath(_brush, _path);
                e.Graphics.DrawPath(p, _path);
            }
        }

        protected void BaseRealtyTextEditLostFocus(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        protected void BaseRealtyTextEditSizeChanged(object sender, EventArgs e)
        {
            SizeChange();
        }

        protected void BaseRealtyTextEditGotFocus(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        #endregion

        #region 自定义事件

        /// <summary>
        /// 重提按键事件
        /// </summary>
        public event KeyPressEventHandler ListBoxKeyPress
        {
            // Handlers attach to the inner ListBox, so sender is that ListBox, not this panel.
            add { _listBox.KeyPress += value; }
            remove { _listBox.KeyPress -= value; }
        }
        /// <summary>
        /// 重提按键事件
        /// </summary>
        public event KeyEventHandler ListBoxKeyDown
        {
            add { _listBox.KeyDown += value; }
            remove { _listBox.KeyDown -= value; }
        }

        void _listBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Each item's rectangle is hit-tested; a double-click below the last item raises
            // nothing.
            for (int i = 0; i < _listBox.Items.Count; i++)
            {
                if (_listBox.GetItemRectangle(i).Contains(e.Location))
                {
                    OnItemDoubleClick(i);
                    break;
                }
            }
        }

        private void OnItemDoubleClick(int index)
        {
            if (ItemDoubleClick != null)
            {
                ItemDoubleClick(_listBox.Items[index], index);
            }
        }

        private void OnItemSelectedChange()
        {
            if (ItemSelectedChange != null)
            {
                // Reports null and -1 when the selection is cleared, for example after Clear.
                ItemSelectedChange(_listBox.SelectedIndex >= 0 ? _listBox.Items[_listBox.SelectedIndex] : null, _listBox.SelectedIndex);
            }
        }

        void _listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnItemSelectedChange();
        }
        #endregion

    }
}
