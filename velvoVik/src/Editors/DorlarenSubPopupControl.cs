/*
 * Provides an abstract captioned text box with a drop-down button at its right edge, used to open
 * a popup supplied by a subclass. The constructor asks CreatePopupControl for the content once and
 * wraps it in one DorlarenPopupWindow that is reused for every opening and disposed with the
 * control. Clicking the button, or pressing Space or Enter in the text box, shows the popup after
 * copying the ReadOnly state into its content. When the popup closes, PopupClose lets the subclass
 * release its data.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using velvoVik.Buttons;
using System.Drawing;
using velvoVik.Editors.Popup;

namespace velvoVik.Editors
{
    /// <summary>
    /// 包含子弹出窗体的控件
    /// </summary>
    public abstract class DorlarenSubPopupControl : BaseTextBox
    {
        protected DorlarenButtonBase _viewButton;
        protected DorlarenPopupWindow _popup;

        public DorlarenSubPopupControl()
        {
            InitializeComponent();

            _popup = new DorlarenPopupWindow(CreatePopupControl());
            _popup.Closed += new ToolStripDropDownClosedEventHandler(_popup_Closed);
        }

        protected override void Dispose(bool disposing)
        {
            DorlarenCommonFunction.DisposeObject(_popup);
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button is 16 wide at X 134 and anchored right, and the text box shrinks by 16+4+1 =
        /// 21 pixels to make room for it.
        /// </summary>
        private void InitializeComponent()
        {
            this._viewButton = new DorlarenButtonBase();
            this.SuspendLayout();
            // _viewButton
            this._viewButton.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this._viewButton.ButtonImage = global::velvoVik.Properties.Resources.showMore;
            this._viewButton.ButtonImageRectangle = new Rectangle(0, 4, 16, 16);
            this._viewButton.Location = new Point(134, 0);
            this._viewButton.Round = 2;
            this._viewButton.Name = "_viewButton";
            this._viewButton.NeedDisposeImageWhenDisposeButton = true;
            this._viewButton.Size = new Size(16, 23);
            this._viewButton.Click += new EventHandler(_viewButton_Click);
            //
            _textBox.Width -= _viewButton.Width + 4 + 1;
            this.Controls.Add(this._viewButton);
            _textBox.KeyDown += new KeyEventHandler(_textBox_KeyDown);
            //
            this.ResumeLayout(false);
        }

        void _textBox_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must match exactly, so Space or Enter pressed with Shift, Ctrl or Alt does
            // not open the popup; suppressing the key press stops the space from being typed.
            if (e.KeyData == Keys.Space || e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = true;
                _viewButton.PerformClick();
            }
        }

        public override int CaptionWidth
        {
            get { return _controlLocationX; }
            set
            {
                _controlLocationX = value;
                if (_controlLocationX < 4)
                {
                    _controlLocationX = 4;
                }
                // Keeps at least 20 pixels for the box and button: with Width 150 and value 140,
                // Width becomes 180 and the text box 180-140-4-16-1 = 19 wide.
                if (_controlLocationX > this.Width - 20)
                {
                    this.Width = _controlLocationX + 40;
                }
                _textBox.Location = new Point(_controlLocationX, 5);
                _textBox.Width = this.Width - _controlLocationX - 4 - _viewButton.Width - 1;

                SizeChange();
            }
        }

        protected void PopupShow()
        {
            // ReadOnly is pushed before every show, so later changes reach the content.
            _popup.Content.SetReadOnly(ReadOnly);
            _popup.Show(this);
        }

        void _popup_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            PopupClose();
        }

        /// <summary>
        /// 当弹出框被关闭后触发，用于释放弹出框数据
        /// </summary>
        protected abstract void PopupClose();
        /// <summary>
        /// 获取弹出窗体对象
        /// </summary>
        /// <returns></returns>
        protected abstract DorlarenPopupControl CreatePopupControl();

        void _viewButton_Click(object sender, EventArgs e)
        {
            PopupShow();
        }
    }
}
