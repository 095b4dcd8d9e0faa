using System;
using System.Drawing;
using System.Windows.Forms;

namespace velvoVik.Editors.Popup
{
    /// <summary>
    /// Выпадающее окно попапа: держит DorlarenPopupControl через ToolStripControlHost и
    /// показывается под владельцем. Пока содержимое запретило закрытие (SetCanClose(false),
    /// например на время модального диалога), окно не закрывается ни от потери фокуса, ни от
    /// щелчка вне его; явный Close() закрывает всегда.
    /// </summary>
    public class DorlarenPopupWindow : ToolStripDropDown
    {
        #region Поля

        private DorlarenPopupControl _content;
        private ToolStripControlHost _host;
        private bool _canClose = true;

        #endregion

        #region Конструктор

        public DorlarenPopupWindow(DorlarenPopupControl content)
        {
            if (content == null)
            {
                throw new ArgumentNullException("content");
            }
            _content = content;

            AutoSize = false;
            DoubleBuffered = true;
            ResizeRedraw = true;
            Padding = Padding.Empty;
            Margin = Padding.Empty;

            _host = new ToolStripControlHost(content);
            _host.AutoSize = false;
            _host.Padding = Padding.Empty;
            _host.Margin = Padding.Empty;
            // Mono centres the hosted control in the item while the item is still smaller than it,
            // which leaves the content shifted up (its caption and close button cut off).
            _host.ControlAlign = ContentAlignment.TopLeft;
            _host.Size = content.Size;
            Items.Add(_host);
            Size = content.Size;

            _content.GetParentPopupControlCallBack += new DorlarenPopupControl.GetParentPopupControlDelegate(GetParentPopupControl);
            _content.SetCanCloseCallBack += new DorlarenPopupControl.SetCanCloseDelegate(SetCanClose);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposed while still shown: the hold is released as on closing (OnClosed).
                OnItemClicked(new ToolStripItemClickedEventArgs(_host));
                _content.GetParentPopupControlCallBack -= new DorlarenPopupControl.GetParentPopupControlDelegate(GetParentPopupControl);
                _content.SetCanCloseCallBack -= new DorlarenPopupControl.SetCanCloseDelegate(SetCanClose);
                DorlarenCommonFunction.DisposeObject(_content);
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Свойства

        /// <summary>
        /// Содержимое окна
        /// </summary>
        public DorlarenPopupControl Content
        {
            get { return _content; }
        }

        #endregion

        #region Методы

        /// <summary>
        /// Показать окно под контролом-владельцем (или над ним, если снизу не хватает места)
        /// </summary>
        public void Show(Control control)
        {
            if (control == null)
            {
                throw new ArgumentNullException("control");
            }
            _canClose = true;
            _host.Size = _content.Size;
            Size = _content.Size;
            // The host centres its control; content that was scaled after the host was sized
            // (Mono scales it once hosted) keeps the centring offset, so it is put back at the top.
            _content.Location = Point.Empty;

            Rectangle screen = Screen.FromControl(control).WorkingArea;
            Point location = control.PointToScreen(new Point(0, control.Height));
            if (location.Y + Height > screen.Bottom)
            {
                location.Y = Math.Max(screen.Top, location.Y - control.Height - Height);
            }
            if (location.X + Width > screen.Right)
            {
                location.X = Math.Max(screen.Left, screen.Right - Width);
            }
            Show(location);
            _content.Focus();
        }

        #endregion

        #region Обратные вызовы содержимого

        private DorlarenPopupWindow GetParentPopupControl()
        {
            return this;
        }

        /// <summary>
        /// Меняет запрет закрытия. Возвращает true, только если состояние изменилось, — так
        /// вложенный вызов не снимает запрет, поставленный внешним.
        /// </summary>
        private bool SetCanClose(bool flag)
        {
            if (_canClose == flag)
            {
                return false;
            }
            _canClose = flag;
            if (!flag)
            {
                // Mono sends all keys to an open drop-down, so the content's modal dialog would
                // get none; a click reported on the item releases the keyboard (the close it may
                // ask for is refused now).
                OnItemClicked(new ToolStripItemClickedEventArgs(_host));
            }
            else if (Visible)
            {
                // A refused close makes Mono drop the window's click-outside tracking; showing it
                // again in place restores it (and takes the keyboard back).
                Show(Location);
            }
            return true;
        }

        #endregion

        #region Закрытие

        protected override void OnClosing(ToolStripDropDownClosingEventArgs e)
        {
            if (!_canClose && e.CloseReason != ToolStripDropDownCloseReason.CloseCalled)
            {
                e.Cancel = true;
            }
            base.OnClosing(e);
        }

        protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
        {
            // Mono keeps a shown drop-down as the window that gets the keys and clicks, and only a
            // click outside it lets go: after Close() (the content's close button) its message loop
            // would touch the window once disposed. A click reported on the item releases it.
            OnItemClicked(new ToolStripItemClickedEventArgs(_host));
            base.OnClosed(e);
        }

        #endregion
    }
}
