using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace velvoVik.Editors
{
    /// <summary>
    /// Поле с попапом: текстовое поле только показывает значение, правится оно в попапе.
    /// Value пишется и в поле, и в содержимое попапа; после закрытия попапа поле берёт
    /// значение содержимого. ValueChanged срабатывает при каждом изменении показанного текста.
    /// </summary>
    public abstract class DorlarenCommonPopupControl : DorlarenSubPopupControl
    {
        #region События

        public delegate void ValueChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Изменилось значение
        /// </summary>
        public event ValueChangedEventHandler ValueChanged;

        #endregion

        #region Конструктор

        public DorlarenCommonPopupControl()
        {
            InitializeComponent();

            ReadOnly = false;
        }

        private void InitializeComponent()
        {
            _textBox.TextChanged += new EventHandler(_textBox_TextChanged);
        }

        #endregion

        #region Свойства

        /// <summary>
        /// Значение. Текст длиннее MaxLength обрезается.
        /// </summary>
        [Browsable(false)]
        public virtual string Value
        {
            get { return _textBox.Text; }
            set
            {
                _popup.Content.Value = value;
                _textBox.Text = GetValue(value, _textBox.MaxLength);
            }
        }

        [Browsable(false)]
        public override bool IsNull
        {
            get { return string.IsNullOrEmpty(_textBox.Text); }
        }

        /// <summary>
        /// Поле всегда только для показа; режим меняет цвет и передаётся попапу при показе.
        /// </summary>
        [Browsable(false)]
        public override bool ReadOnly
        {
            get { return base.ReadOnly; }
            set
            {
                base.ReadOnly = value;
                Color color = base.ReadOnly ? Color.FromArgb(227, 223, 215) : Color.White;
                _textBox.BackColor = color;
                DorlarenCommonFunction.DisposeObject(_brush);
                _brush = new SolidBrush(color);
                _textBox.ReadOnly = true;
            }
        }

        [DefaultValue(false)]
        public bool MultiLine
        {
            get { return _textBox.Multiline; }
            set
            {
                // Как у DorlarenTextBox: многострочное поле снимает ограничение высоты.
                if (value)
                {
                    MaximumSize = new Size(0, 0);
                    _textBox.Multiline = true;
                    _textBox.ScrollBars = ScrollBars.Vertical;
                    _textBox.Height = Height - 10;
                }
                else
                {
                    MaximumSize = new Size(9999999, 23);
                    _textBox.Multiline = false;
                    _textBox.ScrollBars = ScrollBars.None;
                    _textBox.Height = 13;
                }
                SizeChange();
            }
        }

        [DefaultValue(32767)]
        public int MaxLength
        {
            get { return _textBox.MaxLength; }
            set { _textBox.MaxLength = value; }
        }

        #endregion

        #region Методы

        /// <summary>
        /// Очистить поле и содержимое попапа
        /// </summary>
        public virtual void Clear()
        {
            _popup.Content.Clear();
            _textBox.Text = string.Empty;
        }

        /// <summary>
        /// После закрытия попапа поле показывает то, что набрано в попапе
        /// </summary>
        protected override void PopupClose()
        {
            _textBox.Text = GetValue(_popup.Content.Value ?? string.Empty, _textBox.MaxLength);
            SelectControl();
        }

        #endregion

        #region Обработчики

        private void _textBox_TextChanged(object sender, EventArgs e)
        {
            BaseRealtyTextEditTextChanged(sender, e);
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        #endregion
    }
}
