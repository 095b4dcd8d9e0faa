using System;
using System.Threading;
using System.Windows.Forms;

using RealtyManagers;
using RealtyStart.Load;

namespace RealtyStart
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа приложения
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Every handler wraps its errors in a RealtyException and rethrows it; these two
            // handlers are where they are finally shown.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            try
            {
                // True means a program update was loaded: the program starts again to use it.
                if (new LoadForm().LoadApplicationData(null))
                {
                    Application.Restart();
                }
                else
                {
                    Application.Run(StartForm.Instance);
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Показать ошибку
        /// </summary>
        private static void ShowException(Exception ex)
        {
            RealtyException realtyException = ex as RealtyException;
            if (realtyException == null)
            {
                realtyException = new RealtyException("Непредвиденная ошибка!", ex);
            }
            realtyException.ShowException(null);
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ShowException(e.Exception);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ShowException(e.ExceptionObject as Exception);
        }
    }
}
