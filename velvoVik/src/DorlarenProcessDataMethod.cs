namespace velvoVik
{
    /// <summary>
    /// Обработчик данных: метод обработки вместе с его параметрами
    /// </summary>
    public class DorlarenProcessDataMethod
    {
        #region Constructor

        public DorlarenProcessDataMethod(DorlarenProcessDataDelegate method, params object[] param)
        {
            _method = method;
            _param = param;
        }

        #endregion // Constructor


        #region Public functions

        /// <summary>
        /// Выполнить метод обработки с сохранёнными параметрами
        /// </summary>
        /// <param name="supportClass">Класс поддержки потока обработки</param>
        /// <returns>Объект, который вернул метод</returns>
        public object DoWork(DorlarenProcessDataSupportClass supportClass)
        {
            return _method(supportClass, _param);
        }

        #endregion // Public functions


        #region Variables

        private DorlarenProcessDataDelegate _method;
        private object[] _param;

        #endregion // Variables
    }
}
