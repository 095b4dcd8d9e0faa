/*
 * A group box that adds a 16×16 close button in the top-right of the caption strip and raises
 * DorlarenPopupGroupBoxCloseClick when the button is clicked. InitializeComponent creates the
 * button, and OnLayout keeps it 2 px from the right and top edges. CaptionRectangle narrows the
 * caption area that the base class uses by the button width plus 2, so the caption text stops
 * before the button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using velvoVik.Buttons;
using velvoVik.Panels;

namespace velvoVik.Editors.Popup
{
    /// <summary>
    /// Носитель содержимого попапа: тот же заголовок и рамка, что у DorlarenGroupBox, плюс
    /// кнопка закрытия в правом верхнем углу.
    /// </summary>
    public class DorlarenPopupGroupBox : DorlarenGroupBox
    {
        #region Поля

        private DorlarenButtonBase _closeButton;

        #endregion

        #region События

        /// <summary>
        /// Нажата кнопка закрытия
        /// </summary>
        public event DorlarenPopupGroupBoxCloseClickDelegate DorlarenPopupGroupBoxCloseClick;

        #endregion

        #region Конструктор

        public DorlarenPopupGroupBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            _closeButton = new DorlarenButtonBase();
            SuspendLayout();
            //
            // _closeButton
            //
            _closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _closeButton.ButtonImage = Properties.Resources.myClose;
            _closeButton.ButtonImageRectangle = new Rectangle(0, 0, 16, 16);
            _closeButton.Location = new Point(Width - 16 - 2, 2);
            _closeButton.Name = "_closeButton";
            _closeButton.NeedDisposeImageWhenDisposeButton = true;
            _closeButton.Round = 2;
            _closeButton.Size = new Size(16, 16);
            _closeButton.TabStop = false;
            _closeButton.Click += new EventHandler(_closeButton_Click);
            //
            Controls.Add(_closeButton);
            ResumeLayout(false);
        }

        #endregion

        #region Отрисовка

        /// <summary>
        /// Заголовок не заходит под кнопку закрытия
        /// </summary>
        protected override Rectangle CaptionRectangle
        {
            get
            {
                Rectangle rect = base.CaptionRectangle;
                // Math.Max keeps the width non-negative. For example, a base width of 10 minus 16
                // minus 2 gives -8, which becomes 0.
                rect.Width = Math.Max(0, rect.Width - _closeButton.Width - 2);
                return rect;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // Кнопка стоит в полосе заголовка, вне Padding, поэтому её место задаётся вручную.
            if (_closeButton != null)
            {
                _closeButton.Location = new Point(ClientSize.Width - _closeButton.Width - 2, 2);
            }
        }

        #endregion

        #region Обработчики

        private void _closeButton_Click(object sender, EventArgs e)
        {
            // If nothing is subscribed, the click is ignored. The delegate is called with no
            // arguments.
            if (DorlarenPopupGroupBoxCloseClick != null)
            {
                DorlarenPopupGroupBoxCloseClick();
            }
        }

        #endregion
    }
}
