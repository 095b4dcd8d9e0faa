using System;

namespace RealtyManagers.Setting.DictionaryCollection
{
    /// <summary>
    /// Коллекция объектов RealtyDictionaryItem
    /// </summary>
    public class RealtyDictionaryCollection
    {   
        #region Поля

        /// <summary>
        /// Элементы коллекции
        /// </summary>
        protected RealtyDictionaryItem[] _items;

        #endregion


        #region Методы

        /// <summary>
        /// Возвращает элемент по его значению
        /// </summary>
        /// <param name="value">Значение элемента</param>
        public RealtyDictionaryItem GetItemByValue(object value)
        {
            // The match uses the stored value's Equals, so the types must agree: a boxed int 0
            // does not equal a long 0 or a decimal 0. Returns null when nothing matches. Throws if
            // AddItems was never called, or if an item holds a null value.
            foreach (RealtyDictionaryItem item in _items)
                if (item.Value.Equals(value))
                    return item;
            return null;
        }

        /// <summary>
        /// Добавление в коллекцию элемента справочника
        /// </summary>
        /// <param name="values">Значения для добавления</param>
        public void AddItems( params RealtyDictionaryItem[] values )
        {
            // Replaces the whole array, so a second call drops the items added earlier. Passing no
            // arguments leaves an empty collection rather than null.
            _items = new RealtyDictionaryItem[ values.Length ];
            for( int i = 0; i < _items.Length; i++ )
            {
                _items[ i ] = values[ i ];
            }
        }

        /// <summary>
        /// Возвращает список элементов для контролов dmir
        /// </summary>
        public velvoVik.Editors.DorlarenItem[] GetDmirItems()
        {
            // The output keeps the collection order index for index. Each DorlarenItem is newly
            // created on every call.
            velvoVik.Editors.DorlarenItem[] result = new velvoVik.Editors.DorlarenItem[_items.Length];
            for (int i = 0; i < _items.Length; i++)
                result[i] = _items[i].CreateDmirItem();
            return result;
        }

         #endregion

        #region Свойства
                
        /// <summary>
        /// Элементы
        /// </summary>
        public RealtyDictionaryItem[] Items
        {
            // Returns the internal array itself, so changes made through it change the collection.
            get { return _items; }
        }

        /// <summary>
        /// Элемент из коллекции
        /// </summary>
        public RealtyDictionaryItem this[ int index ]
        {
            // Index range is that of the array. An out-of-range index throws
            // IndexOutOfRangeException.
            get { return  _items[ index ]; }
        }
        
        /// <summary>
        /// Количество элементов
        /// </summary>
        public int Count
        {
            // Throws NullReferenceException until AddItems has been called, because _items starts
            // as null.
            get { return _items.Length; }
        }

        #endregion

        #region Конструкторы

        /// <summary>
        /// Пустой конструктор
        /// </summary>
        public RealtyDictionaryCollection()
        {
        }

        #endregion
    }

    /// <summary>
    /// Элемент справочника
    /// </summary>
    public class RealtyDictionaryItem
    {
        #region Поля

        /// <summary>
        /// Текст элемента
        /// </summary>
        protected string _text = string.Empty;
        
        /// <summary>
        /// Значение элемента
        /// </summary>
        protected object _value;

        #endregion

        #region Методы

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="value">Значение</param>
        /// <param name="text">Текст</param>
        public RealtyDictionaryItem( object value, string text )
        {
            // Stored as given without checks, so a null text or value is kept. The value's type
            // decides what GetItemByValue will match.
            _value = value;
            _text = text;
        }

        /// <summary>
        /// создает объект элемента в контроле velvovik
        /// </summary>
        /// <returns>Элемент контрола DorlarenItem </returns>
        public virtual velvoVik.Editors.DorlarenItem CreateDmirItem()
        {
            // Text and value are passed in the order the DorlarenItem constructor takes them: text
            // first, then value.
            return new velvoVik.Editors.DorlarenItem(_text, _value);
        }
        #endregion

        #region Свойства
        
        /// <summary>
        /// Текст
        /// </summary>
        public string Text
        {
            get { return _text; }
        }
        
        /// <summary>
        /// Значение
        /// </summary>
        public object Value
        {
            get { return _value; }
        }
        #endregion
    }

    #region Статичные справочники

    #region Валюта
    /// <summary>
    /// Рубль
    /// </summary>
    public class RealtyDictionaryValutaRub : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryValutaRub()
            : base( 0, "Руб." )
        {}
    }

    /// <summary>
    /// Доллар
    /// </summary>
    public class RealtyDictionaryValutaUsd : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryValutaUsd()
            : base( 1, "USD" )
        {}
    }

    /// <summary>
    /// Евро
    /// </summary>
    public class RealtyDictionaryValutaEur : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryValutaEur()
            : base( 2, "EUR" )
        {}
    }

    #endregion

    #region Состояние объявлений
    /// <summary>
    /// Снято
    /// </summary>
    public class RealtyDictionaryUsersNoticeStateCancel : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUsersNoticeStateCancel()
            : base( -2, "Снято" )
        {}
    }

    /// <summary>
    /// Создано
    /// </summary>
    public class RealtyDictionaryUsersNoticeStateCreate : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUsersNoticeStateCreate()
            : base( -1, "Создано" )
        {}
    }

    /// <summary>
    /// Добавлено, но не обработано
    /// </summary>
    public class RealtyDictionaryUsersNoticeStateAddButNotProcessed : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUsersNoticeStateAddButNotProcessed()
            : base( 0, "Добавлено, но не обработано" )
        {}
    }

    /// <summary>
    /// В обработке
    /// </summary>
    public class RealtyDictionaryUsersNoticeStateInProcess : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUsersNoticeStateInProcess()
            : base( 1, "В обработке" )
        {}
    }

    /// <summary>
    /// Успешно обработанно, но не размещено
    /// </summary>
    public class RealtyDictionaryUsersNoticeStateProcessed : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUsersNoticeStateProcessed()
            : base( 2, "Обработано" )
        {}
    }

    /// <summary>
    /// Передано для размещения
    /// </summary>
    public class RealtyDictionaryUsersNoticeStateSendToSet : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUsersNoticeStateSendToSet()
            : base( 4, "Передано для размещения" )
        {}
    }

    /// <summary>
    /// Заблокировано для передачи
    /// </summary>
    public class RealtyDictionaryUsersNoticeStateBlock : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUsersNoticeStateBlock()
            : base( 8, "Заблокировано для публикации" )
        {}
    }

    /// <summary>
    /// Передано, но заблокировано для передачи
    /// </summary>
    public class RealtyDictionaryUsersNoticeStateSendButBlock : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUsersNoticeStateSendButBlock()
            : base( 16, "Передано, но заблокировано для публикации" )
        {}
    }

    /// <summary>
    /// Удалено
    /// </summary>
    public class RealtyDictionaryUsersNoticeStateDelete : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUsersNoticeStateDelete()
            : base( 32, "Удалено" )
        {}
    }

    /// <summary>
    /// В базе
    /// </summary>
    public class RealtyDictionaryUsersNoticeStateInBase : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUsersNoticeStateInBase()
            : base( 128, "Размещено" )
        {}
    }

    /// <summary>
    /// В базе
    /// </summary>
    public class RealtyDictionaryUsersNoticeStateInBaseByAnotherSource : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUsersNoticeStateInBaseByAnotherSource()
            : base( 256, "Размещено через другие источники" )
        {}
    }
    #endregion

    #region Недвижимость новое
    /// <summary>
    /// Квартира
    /// </summary>
    public class RealtyDictionaryApartmApartment : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryApartmApartment()
            : base("Квартира", "Квартира")
        {}
    }

    /// <summary>
    /// Комната
    /// </summary>
    public class RealtyDictionaryApartmRoom : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryApartmRoom()
            : base("Комната", "Комната")
        {}
    }

    /// <summary>
    /// Таунхаус
    /// </summary>
    public class RealtyDictionaryApartmTownHouse : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryApartmTownHouse()
            : base( "Таунхаус", "Таунхаус" )
        {}
    }

    /// <summary>
    /// Пентхаус
    /// </summary>
    public class RealtyDictionaryApartmPentHouse: RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryApartmPentHouse()
            : base( "Пентхаус", "Пентхаус" )
        {}
    }

    /// <summary>
    /// Дом
    /// </summary>
    public class RealtyDictionaryApartmHouse: RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryApartmHouse()
            : base( "Дом", "Дом" )
        {}
    }

    /// <summary>
    /// Коттедж
    /// </summary>
    public class RealtyDictionaryApartmCottage : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryApartmCottage()
            : base( "Коттедж", "Коттедж" )
        {}
    }

    /// <summary>
    /// Половина дома
    /// </summary>
    public class RealtyDictionaryApartmHalfOfHouse : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryApartmHalfOfHouse()
            : base( "Полдома", "Полдома" )
        {}
    }

    /// <summary>
    /// Часть дома
    /// </summary>
    public class RealtyDictionaryApartmPartOfHouse : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryApartmPartOfHouse()
            : base( "Часть дома", "Часть дома" )
        {}
    }

    /// <summary>
    /// Апартаменты
    /// </summary>
    public class RealtyDictionaryApartmLargeRooms : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryApartmLargeRooms()
            : base( "Апартаменты", "Апартаменты" )
        {}
    }

    /// <summary>
    /// Часть коттеджа
    /// </summary>
    public class RealtyDictionaryApartmPartOfCottage : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryApartmPartOfCottage()
            : base( "Часть котеджа", "Часть котеджа" )
        {}
    }
    #endregion

    #region Для сообщений пользователю
    /// <summary>
    /// Сообщение
    /// </summary>
    public class RealtyDictionaryUserMessageTypeMessage : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUserMessageTypeMessage()
            : base( 0, "Сообщение" )
        {}
    }

    /// <summary>
    /// Объект уже продан
    /// </summary>
    public class RealtyDictionaryUserMessageTypeObjectSale : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUserMessageTypeObjectSale()
            : base( 11, "Объект уже продан" )
        {}
    }

    /// <summary>
    /// Цена указана неверно
    /// </summary>
    public class RealtyDictionaryUserMessageNotCorrectPrice : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUserMessageNotCorrectPrice()
            : base( 12, "Цена указана неверно" )
        {}
    }

    /// <summary>
    /// Контакты указаны неверно
    /// </summary>
    public class RealtyDictionaryUserMessageTypeNotCorrectContact : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUserMessageTypeNotCorrectContact()
            : base( 13, "Контакты указаны неверно" )
        {}
    }

    /// <summary>
    /// Неверные фотографии
    /// </summary>
    public class RealtyDictionaryUserMessageTypeNotCorrectPhoto : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUserMessageTypeNotCorrectPhoto()
            : base( 14, "Неверные фотографии" )
        {}
    }

    /// <summary>
    /// Фиктивное объявление
    /// </summary>
    public class RealtyDictionaryUserMessageTypeNotCorrectNotice : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUserMessageTypeNotCorrectNotice()
            : base( 15, "Фиктивное объявление" )
        {}
    }

    /// <summary>
    /// Другое
    /// </summary>
    public class RealtyDictionaryUserMessageTypeAnother : RealtyDictionaryItem
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public RealtyDictionaryUserMessageTypeAnother()
            : base( 16, "Другое" )
        {}
    }
    #endregion
    #endregion
}
