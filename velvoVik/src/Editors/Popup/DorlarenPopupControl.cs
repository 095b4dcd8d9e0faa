using System.Windows.Forms;
using velvoVik.Editors.Popup;

namespace velvoVik.Editors.Popup
{
    /// <summary>
    /// Попапы - панели, которые мы встраиваем в формы. При наведении на колонку ввода появляются 
    /// различные контроллы - Панели. Например при наведении на дату появляется календарь  где вы указываете 
    /// тот день который вам нужен и попап закрывается, перевычисляя храняющиеся там данные
    /// </summary>
    public class DorlarenPopupControl : UserControl
    {
        /// <summary>
        /// Описание делегатов родитлей попапов
        /// </summary>
        /// <returns></returns>
        public delegate DorlarenPopupWindow GetParentPopupControlDelegate();
        /// <summary>
        /// This callback is set by the owning popup window through the internal event, and is how
        /// the control finds the window it should close.
        /// </summary>
        GetParentPopupControlDelegate _getParentPopupControlCallBack;

        /// <summary>
        /// Through this callback a derived popup asks its host to allow or forbid closing. The
        /// host's answer is returned; when no host is attached the answer is false.
        /// </summary>
        public delegate bool SetCanCloseDelegate(bool flag);
        SetCanCloseDelegate _setCanCloseCallBack;
        /// <summary>
        /// Описываем контрол носителя попапа
        /// </summary>
        protected DorlarenPopupGroupBox _groupBox;
        /// <summary>
        /// Получем информацию о полях ввода (редакторам) в попапах
        /// (информация может задаваться или приниматься)
        /// </summary>
        public virtual string Value
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }
        /// <summary>
        /// Очищаем значение попапа
        /// </summary>
        public virtual void Clear()
        {
        }
        /// <summary>
        /// Можем разрешить или запретить на попапе ввод данных
        /// </summary>
        /// <param name="value">разрешение или запрет</param>
        public virtual void SetReadOnly(bool value)
        {
        }
        /// <summary>
        /// Подписка на делегат GetParentPopupControlCallBack
        /// </summary>
        internal event GetParentPopupControlDelegate GetParentPopupControlCallBack
        {
            add
            {
                _getParentPopupControlCallBack += value;
            }
            remove
            {
                _getParentPopupControlCallBack -= value;
            }
        }
        internal event SetCanCloseDelegate SetCanCloseCallBack
        {
            add
            {
                _setCanCloseCallBack += value;
            }
            remove
            {
                _setCanCloseCallBack -= value;
            }
        }

        /// <summary>
        /// Конструктор объекта
        /// </summary>
        public DorlarenPopupControl()
        {
            InitializeComponent();
        }
        private DorlarenPopupWindow GetParentPopupControl()
        {
            if (_getParentPopupControlCallBack != null)
            {
                // If several handlers are subscribed, only the last one's window is returned.
                return _getParentPopupControlCallBack();
            }
            else
            {
                // A null result is not checked by the close handler below, so the close button
                // needs a subscribed host.
                return null;
            }
        }
        /// <summary>
        /// Разрешение/Запрет закрытия попапа
        /// </summary>
        /// <param name="flag">разрешение или запрет</param>
        /// <returns></returns>
        protected bool SetCanClose(bool flag)
        {
            if (_setCanCloseCallBack != null)
            {
                return _setCanCloseCallBack(flag);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Создание компонентов
        /// </summary>
        private void InitializeComponent()
        {
            _groupBox = new DorlarenPopupGroupBox();
            SuspendLayout();
            // 
            // _groupBox
            // 
            _groupBox.BackColor = System.Drawing.Color.FromArgb(235, 238, 242);
            _groupBox.Caption = null;
            _groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            _groupBox.Location = new System.Drawing.Point(0, 0);
            _groupBox.Name = "_groupBox";
            _groupBox.NeedBottom = false;
            _groupBox.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            _groupBox.Size = new System.Drawing.Size(148, 148);
            _groupBox.TabIndex = 1;
            _groupBox.DorlarenPopupGroupBoxCloseClick += new DorlarenPopupGroupBoxCloseClickDelegate(_groupBox_DorlarenPopupGroupBoxCloseClick);
            // 
            // DorlarenPopupControl
            // 
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(_groupBox);
            Name = "DorlarenPopupControl";
            Size = new System.Drawing.Size(148, 148);
            ResumeLayout(false);
        }
        /// <summary>
        /// Когда вызывается делегат DorlarenPopupGroupBoxCloseClickDelegate, то
        /// мы получаем указатель на родительское окно и закрываем его
        /// </summary>
        void _groupBox_DorlarenPopupGroupBoxCloseClick()
        {
            // GetParentPopupControl возвращает значение _getParentPopupControlCallBack
            GetParentPopupControl().Close();
        }
    }
}
