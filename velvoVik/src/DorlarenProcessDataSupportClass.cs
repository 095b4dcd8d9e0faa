using System;
using System.ComponentModel;

namespace velvoVik
{
    /// <summary>
    /// Класс поддержки потока обработки: методы обработки сообщают через него о ходе работы,
    /// форма обработки читает его поля в основном потоке
    /// </summary>
    public class DorlarenProcessDataSupportClass
    {
        #region Constructor

        /// <summary>
        /// Класс поддержки без фонового потока: Report только запоминает значения
        /// </summary>
        public DorlarenProcessDataSupportClass()
            : this(null, String.Empty, 0, DormevanProgressType.Moving)
        {
        }

        public DorlarenProcessDataSupportClass(BackgroundWorker bgWorker, string processText, int progressPercent, DormevanProgressType progressType)
        {
            _bgWorker = bgWorker;
            _processText = processText;
            _progressPercent = progressPercent;
            _progressType = progressType;
        }

        #endregion // Constructor


        #region Properties

        public string ProcessText
        {
            get { return _processText; }
            set { _processText = value; }
        }

        public int ProgressPercent
        {
            get { return _progressPercent; }
            set { _progressPercent = value; }
        }

        public DormevanProgressType ProgressType
        {
            get { return _progressType; }
            set { _progressType = value; }
        }

        public DorlarenProcessImageType ProcessImageType
        {
            get { return _processImageType; }
            set { _processImageType = value; }
        }

        #endregion // Properties


        #region Public functions

        /// <summary>
        /// Сообщить о ходе обработки; процент остаётся прежним
        /// </summary>
        public void Report(string processText, DorlarenProcessImageType processImageType, DormevanProgressType progressType)
        {
            Report(processText, processImageType, progressType, _progressPercent);
        }

        /// <summary>
        /// Сообщить о ходе обработки. Значения запоминаются до вызова ReportProgress, так как
        /// обработчик ProgressChanged читает их из этого класса
        /// </summary>
        public void Report(string processText, DorlarenProcessImageType processImageType, DormevanProgressType progressType, int progressPercent)
        {
            _processText = processText;
            _processImageType = processImageType;
            _progressType = progressType;
            _progressPercent = progressPercent;

            if (_bgWorker != null)
            {
                _bgWorker.ReportProgress(progressPercent);
            }
        }

        #endregion // Public functions


        #region Variables

        private BackgroundWorker _bgWorker;
        private string _processText = String.Empty;
        private int _progressPercent;
        private DormevanProgressType _progressType = DormevanProgressType.Moving;
        private DorlarenProcessImageType _processImageType = DorlarenProcessImageType.None;

        #endregion // Variables
    }
}
