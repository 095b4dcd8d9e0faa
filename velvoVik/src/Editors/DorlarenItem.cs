namespace velvoVik.Editors
{
    /// <summary>
    /// Элемент списка (DorlarenComboBox, DorlarenListBox): текст и связанное с ним значение.
    /// Список показывает ToString(), то есть Text.
    /// </summary>
    public class DorlarenItem
    {
        #region Поля

        private string _text;
        private object _value;

        #endregion

        #region Конструкторы

        public DorlarenItem(string text, object value)
        {
            _text = text;
            _value = value;
        }

        /// <summary>
        /// Элемент без значения
        /// </summary>
        public DorlarenItem(string text)
            : this(text, null)
        {
        }

        #endregion

        #region Свойства

        /// <summary>
        /// Текст элемента
        /// </summary>
        public string Text
        {
            get { return _text; }
        }

        /// <summary>
        /// Значение элемента
        /// </summary>
        public object Value
        {
            get { return _value; }
        }

        #endregion

        public override string ToString()
        {
            return _text;
        }
    }
}
