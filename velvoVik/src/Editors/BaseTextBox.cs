/*
 * Draws a captioned input field with the caption text at the left and a rounded frame around
 * whichever inner control SelectedControl returns, starting at _controlLocationX. SizeChange
 * rebuilds the frame path from that control's bounds, and OnPaint fills it with _brush and
 * outlines it black while the control has focus or dim gray otherwise. A marker image appears
 * beside the frame when CheckFill reports a required field left empty. Derived editors supply
 * _brush, the real IsNull test, and the text and focus events that trigger recomputing and
 * repainting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using velvoVik.Editors.SubEditors;
using velvoVik.Buttons;

namespace velvoVik.Editors
{
    public abstract class BaseTextBox : Panel
    {
        /// <summary>
        /// Corner radius of the frame in pixels; each corner arc spans a square of 2 * roundR, so 8
        /// by 8.
        /// </summary>
        private const int roundR = 4;

        protected BaseTextBoxWithCheck _textBox;
        /// <summary>
        /// True while the marker image must be painted; it is set to the negation of CheckFill
        /// whenever NeedFill, ReadOnly or the text changes.
        /// </summary>
        protected bool _needDraw;
        private Image _image;
        protected GraphicsPath _path;
        protected SolidBrush _brush;

        private string _caption = string.Empty;
        protected bool _needFill;
        private string _value = string.Empty;
        /// <summary>
        /// Left edge of the inner control, which is also the room left for the caption.
        /// </summary>
        protected int _controlLocationX = 4;
        private bool _tabStop = true;
        protected bool _readOnly = true;

        public BaseTextBox()
        {
            InitializeComponent();
            DoubleBuffered = true;
            ResizeRedraw = true;

            _image = Properties.Resources.needFill;
        }

        protected override void Dispose(bool disposing)
        {
            DorlarenCommonFunction.DisposeObject(_path);
            DorlarenCommonFunction.DisposeObject(_brush);
            DorlarenCommonFunction.DisposeObject(_image);

            base.Dispose(disposing);
        }

        /// <summary>
        /// Size is set before SizeChanged is subscribed, and OnLayout skips rebuilding while _path
        /// is null, so no frame exists until the first resize or a CaptionWidth or ReadOnly change.
        /// MaximumSize pins the height at 23.
        /// </summary>
        private void InitializeComponent()
        {
            _textBox = new BaseTextBoxWithCheck();

            SuspendLayout();
            //-------------------------------------

            _textBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom 
                | AnchorStyles.Left | AnchorStyles.Right;
            _textBox.BorderStyle = BorderStyle.None;
            _textBox.Location = new Point(4, 5);
            _textBox.Name = "textBox1";
            _textBox.Size = new Size(142, 13);
            _textBox.TabIndex = 0;

            _textBox.BackColor = Color.FromArgb(227, 223, 215);

            _textBox.ReadOnly = true;
            Controls.Add(_textBox);

            //-------------------------
            MaximumSize = new Size(9999999, 23);
            Name = "RealtyTextEdit";
            Size = new Size(150, 23);
            //---------------------------------------
            ResumeLayout(false);
            PerformLayout();
            //===============
            SizeChanged += new EventHandler(BaseRealtyTextEditSizeChanged);
            _textBox.LostFocus += new EventHandler(BaseRealtyTextEditLostFocus);
            _textBox.GotFocus += new EventHandler(BaseRealtyTextEditGotFocus);
        }

        [Browsable(false)]
        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
            }
        }

        [Browsable(false)]
        public virtual int CaptionWidth
        {
            get { return _controlLocationX; }
            // Values below 4 become 4, and a value beyond Width - 20 widens the control to value +
            // 40. For example, Width 150 with value 140 gives Width 180, puts the text box at x
            // 140 and makes it 180 - 140 - 4 = 36 wide.
            set
            {
                _controlLocationX = value;

                if (_controlLocationX < 4)
                {
                    _controlLocationX = 4;
                }

                if (_controlLocationX > Width - 20)
                {
                    Width = _controlLocationX + 40;
                }

                _textBox.Location = new Point(_controlLocationX, 5);
                _textBox.Width = Width - _controlLocationX - 4;
                SizeChange();
            }
        }

        [Browsable(false)]
        public virtual bool ControlTabStop
        {
            get { return _tabStop; }
            set
            {
                _tabStop = value;
                _textBox.TabStop = _tabStop;
            }
        }

        [Browsable(false)]
        public virtual bool ReadOnly
        {
            get { return _readOnly; }
            // The frame is rebuilt because derived classes switch SelectedControl with this flag.
            set
            {
                _readOnly = value;

                _needDraw = !CheckFill();
                Invalidate();
                SizeChange();
            }
        }

        [Browsable(false)]
        public virtual bool IsNull
        {
            // The base editor always reports empty; CheckFill relies on derived overrides for a
            // real test.
            get { return true; }
        }

        public void SetCheckFillReadOnly(bool value)
        {
        }

        [Browsable(false)]
        protected virtual Control SelectedControl
        {
            get { return _textBox; }
        }

        [Browsable(false)]
        public bool NeedFill
        {
            get { return _needFill; }
            set
            {
                _needFill = value;

                _needDraw = !CheckFill();
                Invalidate();
            }
        }

        /// <summary>
        /// Nothing is painted until SizeChange has created _path. The caption is drawn first, so
        /// the filled frame covers any caption text that reaches into it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_path != null)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                Pen pen = null;
                if (SelectedControl.Focused)
                {
                    pen = Pens.Black;
                }
                else
                {
                    pen = Pens.DimGray;
                }

                e.Graphics.DrawString(_caption, Font, Brushes.Black, 0, 4);

                e.Graphics.FillPath(_brush, _path);
                e.Graphics.DrawPath(pen, _path);

                if (_needDraw)
                {
                    // The 16 by 16 marker spans _controlLocationX - 22 to _controlLocationX - 6,
                    // just left of the frame edge at _controlLocationX - 4. It is fully visible
                    // only with a caption width of about 22 or more.
                    e.Graphics.DrawImage(_image, _controlLocationX - 22, 5, 16, 16);
                }
            }
        }

        /// <summary>
        /// Builds a closed rounded rectangle that extends roundR pixels past the selected control
        /// on the left and right and covers the full height. For example, a control at x 4 and 142
        /// wide in a 23-high panel gives x 0 to 149 and y 0 to 22. The old path is disposed before
        /// it is replaced.
        /// </summary>
        public void SizeChange()
        {
            int x, y, x_end, y_end;

            Point point = SelectedControl.Location;

            x = point.X - roundR;
            y = 0;
            x_end = SelectedControl.Location.X + SelectedControl.Width - 1 + roundR;
            y_end = Height - 1;

            DorlarenCommonFunction.DisposeObject(_path);
            _path = new GraphicsPath();
            _path.StartFigure();
            _path.AddArc(x, y, roundR * 2, roundR * 2, 180, 90);
            _path.AddArc(x_end - roundR * 2, y, roundR * 2, roundR * 2, 270, 90);
            _path.AddArc(x_end - roundR * 2, y_end - roundR * 2, roundR * 2, roundR * 2, 0, 90);
            _path.AddArc(x, y_end - roundR * 2, roundR * 2, roundR * 2, 90, 90);
            _path.CloseFigure();
        }

        /// <summary>
        /// Repaints so the outline switches to the unfocused pen.
        /// </summary>
        protected void BaseRealtyTextEditLostFocus(object sender, EventArgs e)
        {
            Invalidate();
        }

        private void BaseRealtyTextEditSizeChanged(object sender, EventArgs e)
        {
            SizeChange();
        }

        /// <summary>
        /// The editor is anchored, so its width changes only in the layout that follows a resize
        /// (or a font scaling, as under Mono); the frame is rebuilt after that layout as well.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (_path != null)
            {
                SizeChange();
            }
        }

        protected void BaseRealtyTextEditGotFocus(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Derived editors attach this to their text and selection events so the marker follows the
        /// current value.
        /// </summary>
        protected void BaseRealtyTextEditTextChanged(object sender, EventArgs e)
        {
            _needDraw = !CheckFill();
            Invalidate();
        }

        /// <summary>
        /// Returns false only for a required, editable, empty field, so read-only fields never show
        /// the marker.
        /// </summary>
        public virtual bool CheckFill()
        {
            if (_needFill && !_readOnly && IsNull)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public void SelectControl()
        {
            // Sub-controls that implement IDorlarenSubControl choose their own focus target.
            if (SelectedControl is IDorlarenSubControl)
            {
                (SelectedControl as IDorlarenSubControl).SelectSubControl();
            }
            else
            {
                SelectedControl.Select();
            }
        }

        /// <summary>
        /// Cuts value to at most length characters, so "abcdef" with 4 gives "abcd". The value must
        /// not be null, since its Length is read.
        /// </summary>
        protected string GetValue(string value, int length)
        {
            if (value.Length > length)
            {
                return value.Substring(0, length);
            }
            else
            {
                return value;
            }
        }

    }
}
