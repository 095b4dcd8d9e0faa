using System;

namespace velvoVik
{
    /// <summary>
    /// Базовый абстрактный, сохраняемый класс, уничтожаемый по окончанию работы с ним, в котором вызывается
    /// конструктор и деструктор по умолчанию, так же пример переопределённой функции
    /// </summary>
    [Serializable]
    public abstract class DorlarenBaseDisposedClass : IDisposable
    {
        /// <summary>
        /// This flag makes Dispose and the finalizer run the cleanup at most once, whichever of
        /// them comes first.
        /// </summary>
        private bool disposed = false;
        // конструктор по умолчанию
        protected DorlarenBaseDisposedClass()
        {
        }
        // деструктор по умолчанию
        ~DorlarenBaseDisposedClass()
        {
            if (!disposed)
            {
                disposed = true;
                // The false argument tells overrides that they are running from the finalizer, so
                // they must not touch other managed objects.
                Dispose(false);
            }
        }
        // освобождение ресурсов
        public void Dispose()
        {
            if (!disposed)
            {
                disposed = true;
                // Finalization is suppressed only after the cleanup returns; if Dispose(bool)
                // throws, the flag is already set and the cleanup will not be retried.
                Dispose(true);
                // отменяем вызов деструктора
                GC.SuppressFinalize(this);
            }
        } 
        // функция закрывает объект опираясь на Dispose
        public void Close()
        {
            Dispose();
        }
        // переопределяем функцию
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
