using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace velvoVik.Editors
{
    /// <summary>
    /// Числовое поле. Тип числа (Decimal, Int, BigInt) задаёт NumberBoxType; правка, которая
    /// не проходит проверку BaseTextBoxWithCheck.CheckText (разбор и диапазон MinValue..MaxValue),
    /// откатывается к последнему принятому тексту. Стрелки вверх/вниз меняют значение на Step.
    /// </summary>
    public class DorlarenNumberBox : BaseTextBox
    {
        #region Поля

        private decimal _step = 1;
        private string _bufferText = string.Empty;
        private bool _restoring;

        #endregion

        #region Конструктор

        public DorlarenNumberBox()
        {
            InitializeComponent();

            ReadOnly = false;
        }

        private void InitializeComponent()
        {
            _textBox.TextAlign = HorizontalAlignment.Right;
            _textBox.TextChanged += new EventHandler(_textBox_TextChanged);
            _textBox.KeyDown += new KeyEventHandler(_textBox_KeyDown);
        }

        #endregion

        #region Свойства поля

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
                _textBox.ReadOnly = base.ReadOnly;
            }
        }

        [Browsable(false)]
        public override bool IsNull
        {
            get { return string.IsNullOrEmpty(_textBox.Text); }
        }

        public DorlarenNumberBoxType NumberBoxType
        {
            get { return _textBox.NumberBoxType; }
            set { _textBox.NumberBoxType = value; }
        }

        public decimal MinValue
        {
            get { return _textBox.MinValue; }
            set { _textBox.MinValue = value; }
        }

        public decimal MaxValue
        {
            get { return _textBox.MaxValue; }
            set { _textBox.MaxValue = value; }
        }

        /// <summary>
        /// Шаг изменения стрелками вверх/вниз
        /// </summary>
        public decimal Step
        {
            get { return _step; }
            set { _step = value; }
        }

        /// <summary>
        /// false — пустое значение запрещено, вместо него ставится MinValue
        /// </summary>
        public bool CanBeNull
        {
            get { return _textBox.CanBeNull; }
            set { _textBox.CanBeNull = value; }
        }

        #endregion

        #region Значение

        /// <summary>
        /// Текст поля как есть
        /// </summary>
        [Browsable(false)]
        public string ValueText
        {
            get { return _textBox.Text; }
            set { _textBox.Text = value ?? string.Empty; }
        }

        /// <summary>
        /// Значение того типа, что задан NumberBoxType; null — пусто. Присвоение null очищает
        /// поле.
        /// </summary>
        [Browsable(false)]
        public object Value
        {
            get
            {
                if (IsNull)
                {
                    return null;
                }
                switch (NumberBoxType)
                {
                    case DorlarenNumberBoxType.Decimal:
                        return ValueDecimal;
                    case DorlarenNumberBoxType.Int:
                        return ValueInt;
                    case DorlarenNumberBoxType.BigInt:
                        return ValueLong;
                    default:
                        return _textBox.Text;
                }
            }
            set
            {
                if (value == null || value == DBNull.Value)
                {
                    Clear();
                }
                else
                {
                    _textBox.Text = Convert.ToString(value, CultureInfo.CurrentCulture);
                }
            }
        }

        /// <summary>
        /// Значение как decimal; пустое или неразборчивое поле даёт 0
        /// </summary>
        [Browsable(false)]
        public decimal ValueDecimal
        {
            get
            {
                decimal result;
                return decimal.TryParse(_textBox.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out result) ? result : 0m;
            }
            set { _textBox.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// Значение как int; пустое или неразборчивое поле даёт 0
        /// </summary>
        [Browsable(false)]
        public int ValueInt
        {
            get
            {
                int result;
                return int.TryParse(_textBox.Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out result) ? result : 0;
            }
            set { _textBox.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// Значение как long; пустое или неразборчивое поле даёт 0
        /// </summary>
        [Browsable(false)]
        public long ValueLong
        {
            get
            {
                long result;
                return long.TryParse(_textBox.Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out result) ? result : 0L;
            }
            set { _textBox.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        #endregion

        #region Методы

        /// <summary>
        /// Очистить поле. Если пустое значение запрещено, ставится MinValue.
        /// </summary>
        public void Clear()
        {
            // Пустой текст здесь не откатывается: при запрете пустого значения его сразу
            // заменяет MinValue.
            _restoring = true;
            try
            {
                _textBox.Text = string.Empty;
            }
            finally
            {
                _restoring = false;
            }
            _bufferText = string.Empty;
            if (!_textBox.CanBeNull)
            {
                // Повторное присвоение заполняет поле минимальным значением нужного типа.
                _textBox.CanBeNull = false;
            }
        }

        #endregion

        #region Обработчики

        /// <summary>
        /// Откат неверной правки: тот же порядок, что в BaseTextBoxWithCheck.WndProc, но по
        /// TextChanged, чтобы работать там, где отражённые сообщения поля не приходят.
        /// </summary>
        private void _textBox_TextChanged(object sender, EventArgs e)
        {
            if (!_restoring && NumberBoxType != DorlarenNumberBoxType.None)
            {
                if (!_textBox.CanBeNull || _textBox.Text.Length > 0)
                {
                    if (_textBox.CheckText(_textBox.Text))
                    {
                        _bufferText = _textBox.Text;
                    }
                    else
                    {
                        int position = Math.Max(0, _textBox.SelectionStart - 1);
                        _restoring = true;
                        try
                        {
                            _textBox.Text = _bufferText;
                        }
                        finally
                        {
                            _restoring = false;
                        }
                        _textBox.SelectionStart = Math.Min(position, _textBox.Text.Length);
                    }
                }
                else
                {
                    _bufferText = string.Empty;
                }
            }
            BaseRealtyTextEditTextChanged(sender, e);
        }

        private void _textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (ReadOnly || NumberBoxType == DorlarenNumberBoxType.None)
            {
                return;
            }
            if (e.KeyData == Keys.Up || e.KeyData == Keys.Down)
            {
                decimal value = ValueDecimal + (e.KeyData == Keys.Up ? _step : -_step);
                if (value > MaxValue)
                {
                    value = MaxValue;
                }
                if (value < MinValue)
                {
                    value = MinValue;
                }
                switch (NumberBoxType)
                {
                    case DorlarenNumberBoxType.Int:
                        ValueInt = (int)Math.Max(int.MinValue, Math.Min(int.MaxValue, value));
                        break;
                    case DorlarenNumberBoxType.BigInt:
                        ValueLong = (long)Math.Max(long.MinValue, Math.Min(long.MaxValue, value));
                        break;
                    default:
                        ValueDecimal = value;
                        break;
                }
                _textBox.SelectionStart = _textBox.Text.Length;
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        #endregion
    }
}
