/*
 * Builds the fixed rubric catalogue. The constructor creates every RealtyRubricaItem in a set
 * order, keeps each one in its own field for the named properties, and stores them all in one
 * array for access by index and ID and for lists. It then walks that array once to give every
 * non-parent item a full path made of its open parents' texts joined by backslashes. Parents are
 * tracked on a stack of remaining child counts, so the array order and each parent's ChildCount
 * together define the tree. The Dorlaren lists return either every item by its short text or only
 * non-parents by their full path.
 */
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.DisposedObjectCollection;
using RealtyManagers.Setting.GridColumnCollection;
using System.Collections.Generic;
using velvoVik.Editors;

namespace RealtyManagers.Setting.RubricaCollection
{
    /// <summary>
    /// Рубрикатор
    /// </summary>
    public class RealtyRubrica
    {
        /// <summary>
        /// Корневой элемент
        /// </summary>
        private RealtyRubricaItem100000 _rubr100000;

        /// <summary>
        /// Базовый раздел
        /// </summary>
        private RealtyRubricaItem100010 _rubr100010;
        /// <summary>
        /// Each of these fields is assigned inside the constructor's AddItems call, so a field and
        /// its array slot hold the same object.
        /// </summary>
        private RealtyRubricaItem100020 _rubr100020;
        private RealtyRubricaItem100030 _rubr100030;
        private RealtyRubricaItem100031 _rubr100031;
        private RealtyRubricaItem100032 _rubr100032;

        private RealtyRubricaItem100040 _rubr100040;
        private RealtyRubricaItem100041 _rubr100041;
        private RealtyRubricaItem100042 _rubr100042;
        private RealtyRubricaItem100043 _rubr100043;

        private RealtyRubricaItem100050 _rubr100050;
        private RealtyRubricaItem100051 _rubr100051;
        private RealtyRubricaItem100052 _rubr100052;

        private RealtyRubricaItem100060 _rubr100060;

        private RealtyRubricaItem100070 _rubr100070;
        private RealtyRubricaItem100071 _rubr100071;
        private RealtyRubricaItem100072 _rubr100072;
        private RealtyRubricaItem100073 _rubr100073;
        private RealtyRubricaItem100074 _rubr100074;

        private RealtyRubricaItem100080 _rubr100080;

        private RealtyRubricaItem100090 _rubr100090;
        private RealtyRubricaItem100091 _rubr100091;
        private RealtyRubricaItem100092 _rubr100092;
        private RealtyRubricaItem100093 _rubr100093;


        /// <summary>
        /// Array order is the constructor's argument order, and the full-path pass depends on that
        /// order.
        /// </summary>
        private RealtyRubricaItem[] _items;

        public RealtyRubrica(RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection,
            RealtyDictionaryCollectionList dictionryCollection)
        {
            // Each argument's position becomes its index in _items. The path pass below reads this
            // order as a tree in which each parent is followed by its children, so inserting or
            // moving an item changes the full texts that are computed.
            this.AddItems(
                // Сначала отдельные
                this._rubr100000 = new RealtyRubricaItem100000(disposedObject),
                // Потом остальные
                this._rubr100010 = new RealtyRubricaItem100010(disposedObject, gridColumnCollection, dictionryCollection),
                this._rubr100020 = new RealtyRubricaItem100020(disposedObject, gridColumnCollection, dictionryCollection),

                this._rubr100030 = new RealtyRubricaItem100030(disposedObject),
                this._rubr100031 = new RealtyRubricaItem100031(disposedObject, gridColumnCollection, dictionryCollection),
                this._rubr100032 = new RealtyRubricaItem100032(disposedObject, gridColumnCollection, dictionryCollection),

                this._rubr100040 = new RealtyRubricaItem100040(disposedObject),
                this._rubr100041 = new RealtyRubricaItem100041(disposedObject, gridColumnCollection, dictionryCollection),
                this._rubr100042 = new RealtyRubricaItem100042(disposedObject, gridColumnCollection, dictionryCollection),
                this._rubr100043 = new RealtyRubricaItem100043(disposedObject, gridColumnCollection, dictionryCollection),

                this._rubr100050 = new RealtyRubricaItem100050(disposedObject),
                this._rubr100051 = new RealtyRubricaItem100051(disposedObject, gridColumnCollection, dictionryCollection),
                this._rubr100052 = new RealtyRubricaItem100052(disposedObject, gridColumnCollection, dictionryCollection),

                this._rubr100060 = new RealtyRubricaItem100060(disposedObject, gridColumnCollection, dictionryCollection),

                this._rubr100070 = new RealtyRubricaItem100070(disposedObject),
                this._rubr100071 = new RealtyRubricaItem100071(disposedObject, gridColumnCollection, dictionryCollection),
                this._rubr100072 = new RealtyRubricaItem100072(disposedObject, gridColumnCollection, dictionryCollection),
                this._rubr100073 = new RealtyRubricaItem100073(disposedObject, gridColumnCollection, dictionryCollection),
                this._rubr100074 = new RealtyRubricaItem100074(disposedObject, gridColumnCollection, dictionryCollection),

                this._rubr100080 = new RealtyRubricaItem100080(disposedObject, gridColumnCollection, dictionryCollection),

                this._rubr100090 = new RealtyRubricaItem100090(disposedObject),
                this._rubr100091 = new RealtyRubricaItem100091(disposedObject, gridColumnCollection, dictionryCollection),
                this._rubr100092 = new RealtyRubricaItem100092(disposedObject, gridColumnCollection, dictionryCollection),
                this._rubr100093 = new RealtyRubricaItem100093(disposedObject, gridColumnCollection, dictionryCollection)
            );

            // childs_stack holds one countdown per open parent. text_list holds the matching
            // "Text\" prefixes in the same order, outermost first.
            Stack<int> childs_stack = new Stack<int>();
            List<string> text_list = new List<string>();

            // The loop starts at 1, so the item at index 0 never gets a full text here and never
            // opens a level. Example: a parent P with ChildCount 2 is followed by leaves A and B.
            // At P, "P\" and 2 are pushed, then the count drops to 1. At A, the full text becomes
            // "P\A" and the count drops to 0. At B, the full text becomes "P\B"; the zero on top
            // then pops P and its prefix, and because the stack is empty, nothing is decremented.
            for (int i = 1; i < this._items.Length; i++)
            {
                // A parent gets no full text of its own; it only opens a level.
                if (this._items[i].IsParent == true)
                {
                    text_list.Add(this._items[i].Text + "\\");
                    childs_stack.Push(this._items[i].ChildCount);
                }
                else
                {
                    // Joins every open prefix, outermost first, and then appends the item's own
                    // text.
                    string text = string.Empty;

                    for (int j = 0; j < text_list.Count; j++)
                    {
                        text += text_list[j];
                    }

                    this._items[i].SetFullText(text + this._items[i].Text);
                }

                // The zero check runs before this item's decrement, so a level closes while its
                // last child is being processed. A parent with ChildCount 0 is pushed and popped
                // in the same pass, so it adds no prefix to later items.
                if (childs_stack.Count > 0)
                {
                    if (childs_stack.Peek() == 0)
                    {
                        childs_stack.Pop();
                        text_list.RemoveAt(text_list.Count - 1);
                    }
                }

                // Counts the current item against the innermost open parent. A parent's first
                // decrement falls on its own counter, which is why a count of n reaches zero at
                // the child before last. When a nested level has just closed above, this decrement
                // falls on the enclosing level, so the whole nested group counts once there.
                if (childs_stack.Count > 0)
                {
                    childs_stack.Push(childs_stack.Pop() - 1);
                }
            }
        }

        public RealtyRubricaItem100000 Rubr100000
        {
            get { return this._rubr100000; }
        }
        /// <summary>
        /// 0 Базовый раздел
        /// </summary>
        public RealtyRubricaItem100010 Rubr100010
        {
            get { return this._rubr100010; }
        }
        /// <summary>
        /// /100010 - Основное/ 100 Регион
        /// </summary>
        public RealtyRubricaItem100020 Rubr100020
        {
            get { return this._rubr100020; }
        }
        /// <summary>
        /// /100010 - Основное/ 101 Населенный пункт
        /// </summary>
        public RealtyRubricaItem100030 Rubr100030
        {
            get { return this._rubr100030; }
        }
        /// <summary>
        /// /100010 - Основное/101 /100 - Направление
        /// </summary>
        public RealtyRubricaItem100031 Rubr100031
        {
            get { return this._rubr100031; }
        }
        /// <summary>
        /// /100010 - Основное/101 /101 - Ориентир
        /// </summary>
        public RealtyRubricaItem100032 Rubr100032
        {
            get { return this._rubr100032; }
        }
        /// <summary>
        /// /100010 - Основное/ 103 Договор
        /// </summary>
        public RealtyRubricaItem100040 Rubr100040
        {
            get { return this._rubr100040; }
        }
        /// <summary>
        /// /100010 - Основное/ 103 /100 - Агент
        /// </summary>
        public RealtyRubricaItem100041 Rubr100041
        {
            get { return this._rubr100041; }
        }
        /// <summary>
        /// /100010 - Основное/103 /101 - Для контактов
        /// </summary>
        public RealtyRubricaItem100042 Rubr100042
        {
            get { return this._rubr100042; }
        }
        /// <summary>
        /// /100010 - Основное/103 /102 - Для адреса
        /// </summary>
        public RealtyRubricaItem100043 Rubr100043
        {
            get { return this._rubr100043; }
        }
        /// <summary>
        /// /100010 - Основное/ 107 Кадастровый номер округа
        /// </summary>
        public RealtyRubricaItem100050 Rubr100050
        {
            get { return this._rubr100050; }
        }
        /// <summary>
        /// /100010 - Основное/ 107 /100 Кадастровый район
        /// </summary>
        public RealtyRubricaItem100051 Rubr100051
        {
            get { return this._rubr100051; }
        }
        /// <summary>
        /// /100010 - Основное/107 /101 - Кадастровый квартал
        /// </summary>
        public RealtyRubricaItem100052 Rubr100052
        {
            get { return this._rubr100052; }
        }
        /// <summary>
        /// /100010 - Основное/ 108 Валюта
        /// </summary>
        public RealtyRubricaItem100060 Rubr100060
        {
            get { return this._rubr100060; }
        } 

        /// <summary>
        /// /100020 - Поиск/ 0 Базовый раздел
        /// </summary>
        public RealtyRubricaItem100070 Rubr100070
        {
            get { return this._rubr100070; }
        }
        /// <summary>
        /// /100020 - Поиск/ 100 Регион
        /// </summary>
        public RealtyRubricaItem100071 Rubr100071
        {
            get { return this._rubr100071; }
        }
        /// <summary>
        /// /100020 - Поиск/ 101 Населенный пункт
        /// </summary>
        public RealtyRubricaItem100072 Rubr100072
        {
            get { return this._rubr100072; }
        }
        /// <summary>
        /// /100020 - Поиск/ 102 - Направление
        /// </summary>
        public RealtyRubricaItem100073 Rubr100073
        {
            get { return this._rubr100073; }
        }
        public RealtyRubricaItem100074 Rubr100074
        {
            get { return this._rubr100074; }
        }
        public RealtyRubricaItem100080 Rubr100080
        {
            get { return this._rubr100080; }
        }

        public RealtyRubricaItem100090 Rubr100090
        {
            get { return this._rubr100090; }
        }
        public RealtyRubricaItem100091 Rubr100091
        {
            get { return this._rubr100091; }
        }
        public RealtyRubricaItem100092 Rubr100092
        {
            get { return this._rubr100092; }
        }
        public RealtyRubricaItem100093 Rubr100093
        {
            get { return this._rubr100093; }
        }

        /// <summary>
        /// Массив всех элементов
        /// </summary>
        public RealtyRubricaItem[] Items
        {
            get { return _items; }
        }
        /// <summary>
        /// Доступ к элементу по индексу
        /// </summary>
        public RealtyRubricaItem this[int index]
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
        public void AddItems(params RealtyRubricaItem[] values)
        {
            // Discards any earlier array and copies the arguments in order. Items returns this
            // same array, so writes into it change the catalogue.
            this._items = new RealtyRubricaItem[values.Length];

            for (int i = 0; i < this._items.Length; i++)
            {
                this._items[i] = values[i];
            }
        }
        /// <summary>
        /// Вернуть элемент по идентификатору
        /// </summary>
        public RealtyRubricaItem GetItemByID(int ID)
        {
            // A linear scan that returns the first item with a matching ID, so with duplicate IDs
            // the earlier item wins. It returns null when nothing matches.
            foreach (RealtyRubricaItem item in _items)
            {
                if (item.ID == ID)
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Получить элементы в формате DorlarenItem
        /// </summary>
        public DorlarenItem[] GetDmirItems()
        {
            // Includes parents, with one entry per item at the same index, and uses the short Text
            // rather than the full path.
            DorlarenItem[] items = new DorlarenItem[this._items.Length];
            for (int i = 0; i < _items.Length; i++)
            {
                items[i] = new DorlarenItem(_items[i].Text, _items[i].ID);
            }
            return items;
        }
        /// <summary>
        /// Получить элементы в формате DorlarenItem
        /// </summary>
        public DorlarenItem[] GetDmirItemsWithoutParents()
        {
            // The capacity is the full item count, an upper bound because parents are skipped.
            List<DorlarenItem> items = new List<DorlarenItem>(this._items.Length);

            for (int i = 0; i < _items.Length; i++)
            {
                if (_items[i].IsParent == false)
                {
                    // FullText was set by the constructor only for non-parent items from index 1
                    // on. The item at index 0 is still listed here if it is not a parent, although
                    // that pass never set its FullText.
                    items.Add(new DorlarenItem(_items[i].FullText, _items[i].ID));
                }
            }
            return items.ToArray();
        }
    }
}
