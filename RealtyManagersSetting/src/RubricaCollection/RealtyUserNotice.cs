/*
 * Holds the user notice rubric set, which has exactly one RealtyUserNoticeItem created from the
 * disposed-object list and the grid column settings. That item is reachable through RubrUserNotice
 * and as element 0 of the array that Items, the indexer and Count all read.
 */
using RealtyManagers.Setting.DisposedObjectCollection;
using RealtyManagers.Setting.GridColumnCollection;

namespace RealtyManagers.Setting.RubricaCollection
{
    /// <summary>
    /// Пользовательские оповещения
    /// </summary>
    public class RealtyUserNotice
    {
        private RealtyUserNoticeItem _userNotice;
        private RealtyUserNoticeItem[] _items;

        public RealtyUserNotice(RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection)
        {
            this.AddItems(
                this._userNotice = new RealtyUserNoticeItem(disposedObject, gridColumnCollection)
                );
        }

        public RealtyUserNoticeItem RubrUserNotice
        {
            get { return _userNotice; }
        }

        /// <summary>
        /// Массив всех элементов
        /// </summary>
        public RealtyUserNoticeItem[] Items
        {
            get { return _items; }
        }
        /// <summary>
        /// Доступ к элементу по индексу
        /// </summary>
        public RealtyUserNoticeItem this[int index]
        {
            get { return _items[index]; }
        }
        /// <summary>
        /// Количество всех элементов
        /// </summary>
        public int Count
        {
            get { return _items.Length; }
        }
        /// <summary>
        /// Добавить все элементы
        /// </summary>
        public void AddItems(params RealtyUserNoticeItem[] values)
        {
            // Builds a fresh array sized to the arguments and copies them in order, dropping any
            // earlier contents. Items returns this array itself, so changes to it are seen by
            // every caller.
            this._items = new RealtyUserNoticeItem[values.Length];

            for (int i = 0; i < this._items.Length; i++)
            {
                this._items[i] = values[i];
            }
        }
    }
}
