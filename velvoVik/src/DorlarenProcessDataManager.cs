using System.Windows.Forms;
using velvoVik.ProcessData;

namespace velvoVik
{
    /// <summary>
    /// Менеджер обработки данных: запускает методы обработки в фоновом потоке
    /// с формой отображения хода работы
    /// </summary>
    public class DorlarenProcessDataManager
    {
        #region Constructor

        private DorlarenProcessDataManager()
        {
        }

        #endregion // Constructor


        #region Properties

        public static DorlarenProcessDataManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DorlarenProcessDataManager();
                }
                return _instance;
            }
        }

        #endregion // Properties


        #region Public functions

        /// <summary>
        /// Выполнить методы по очереди с модальной формой обработки
        /// </summary>
        /// <param name="owner">Управляющее окно</param>
        /// <param name="methods">Обработчики данных</param>
        /// <returns>Объект, который вернул последний обработчик; исключение обработчика передаётся вызывающему</returns>
        public object DoWork(IWin32Window owner, params DorlarenProcessDataMethod[] methods)
        {
            using (DorlarenProcessDataFormModal form = new DorlarenProcessDataFormModal())
            {
                return form.DoWork(owner, methods);
            }
        }

        /// <summary>
        /// Выполнить метод с модальной формой обработки
        /// </summary>
        public object DoWork(IWin32Window owner, DorlarenProcessDataDelegate method, params object[] param)
        {
            return DoWork(owner, new DorlarenProcessDataMethod(method, param));
        }

        /// <summary>
        /// Выполнить метод в фоне с немодальной формой обработки
        /// </summary>
        /// <returns>false, если фоновая обработка уже идёт (новая не запускается)</returns>
        public bool DoWorkAsync(IWin32Window owner, string captionText, DorlarenProcessDataBeginProcessDelegate beginProcess, DorlarenProcessDataEndProcessDelegate endProcess, DorlarenProcessDataDelegate method, params object[] param)
        {
            if (_formNotModal == null || _formNotModal.IsDisposed)
            {
                _formNotModal = new DorlarenProcessDataFormNotModal();
            }
            // The modeless form is shown for the whole run and only hidden when it ends.
            if (_formNotModal.Visible)
            {
                return false;
            }
            _formNotModal.DoWorkAsync(owner, captionText, beginProcess, endProcess, new DorlarenProcessDataMethod(method, param));
            return true;
        }

        #endregion // Public functions


        #region Variables

        private static DorlarenProcessDataManager _instance;
        private DorlarenProcessDataFormNotModal _formNotModal;

        #endregion // Variables
    }
}
