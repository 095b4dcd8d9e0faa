using System;
using System.Drawing;
using System.Windows.Forms;

namespace velvoVik.ProcessData
{
    /// <summary>
    ///     Модальная форма обработки данных
    /// </summary>
    internal class DorlarenProcessDataFormModal : DorlarenProcessDataFormBase
    {
        /// <summary>
        ///     Конструктор
        /// </summary>
        internal DorlarenProcessDataFormModal()
        {
            //
            // Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        ///     Запустить работу процесса
        /// </summary>
        /// <param name="owner">Управляющее окно</param>
        /// <param name="processDataMethod">Обработчик данных</param>
        /// <returns>Объект, который вернул обработчик</returns>
        internal Object DoWork(IWin32Window owner, DorlarenProcessDataMethod[] processDataMethod)
        {
            // Runs before the worker is started, so nothing it resets can overlap the new run.
            ClearValues();

            // Assigned before the worker starts, so the handlers are in place when the run begins.
            _processDataMethod = processDataMethod;

            // Starts fully transparent so the window does not pop up at once; the timer then fades
            // it in.
            Opacity = 0; // делаем форму прозрачной

            // Запускаем процесс обработки
            _bgWorker.RunWorkerAsync();

            // Запускаем по таймеру прозрачность формы.
            _timer.Start();

            // Показываем саму форму
            ShowDialog(owner);

            // ShowDialog blocks until the form closes, so the error and the result are read only
            // after the work has ended. The error keeps the worker's stack trace.
            if (_returnException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(_returnException).Throw();
            }

            return (_returnValue);
        }

        /// <summary>
        ///     Запустить работу процесса
        /// </summary>
        /// <param name="owner">Управляющее окно</param>
        /// <param name="processDataMethod">Обработчик данных</param>
        /// <returns>Объект, который вернул обработчик</returns>
        internal Object DoWork(IWin32Window owner, DorlarenProcessDataMethod processDataMethod)
        {
            // A null handler gives a one-element array holding null, not a null array.
            return DoWork(owner, new[] {processDataMethod});
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Other managed objects are released only on an explicit Dispose, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            _processPanel.SuspendLayout();
            SuspendLayout();
            // 
            // DorlarenProcessDataFormModal
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(292, 55);
            Name = "DorlarenProcessDataFormModal";
            Text = "Обработка данных";
            _processPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
