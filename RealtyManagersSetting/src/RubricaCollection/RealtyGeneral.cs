/*
 * Holds the general rubric set, which consists of a single RealtyGeneralItem built from the
 * disposed-object list. That one item is kept in its own field for RubrGeneral and also as the
 * sole element of the array behind Items, the indexer and Count.
 */
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.RubricaCollection
{
    /// <summary>
    /// Основные рубрики
    /// </summary>
    public class RealtyGeneral
    {
        private RealtyGeneralItem _general;
        private RealtyGeneralItem[] _items;

        public RealtyGeneral(RealtyDisposedObjectCollectionList disposedObject)
        {
            this.AddItems(
                this._general = new RealtyGeneralItem(disposedObject)
                );
        }

        public RealtyGeneralItem RubrGeneral
        {
            get { return _general; }
        }

        /// <summary>
        /// Массив всех элементов
        /// </summary>
        public RealtyGeneralItem[] Items
        {
            get { return _items; }
        }
        /// <summary>
        /// Доступ к элементу по индексу
        /// </summary>
        public RealtyGeneralItem this[int index]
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
        public void AddItems(params RealtyGeneralItem[] values)
        {
            // Replaces any earlier array with a new one of the argument count and copies the
            // arguments in order. Items hands out this same array, not a copy.
            this._items = new RealtyGeneralItem[values.Length];

            for (int i = 0; i < this._items.Length; i++)
            {
                this._items[i] = values[i];
            }
        }
    }
}
