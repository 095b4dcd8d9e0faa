/*
 * Builds and exposes the program's setting collections: grid columns, dictionaries and rubrics. A
 * shared disposed-object collection is created first and handed to the grid-column list. The
 * dictionary list needs nothing. The rubric list receives all three, so the construction order
 * matters. The fields are set only in the constructor, so each property always returns the same
 * instance. Dispose releases only the shared disposed-object collection and then runs the base
 * disposal.
 */
using velvoVik;

namespace RealtyManagers.Setting
{
    public class RealtySettingCollection:DorlarenBaseDisposedClass
    {
        /// <summary>
        /// Shared with the grid-column and rubric lists; it is the only collection released in
        /// Dispose.
        /// </summary>
        DisposedObjectCollection.RealtyDisposedObjectCollectionList _realtyDisposedObjectCollection;
        GridColumnCollection.RealtyGridColumnCollectionList _realtyGridColumnCollectionList;
        DictionaryCollection.RealtyDictionaryCollectionList _realtyDictionaryCollectionList;
        RubricaCollection.RealtyRubricaCollectionList _realtyRubricaCollectionList;

        public RealtySettingCollection()
        {
            // Must be created first, because the next and the last constructors take it.
            _realtyDisposedObjectCollection = new DisposedObjectCollection.RealtyDisposedObjectCollectionList();
            _realtyGridColumnCollectionList = new GridColumnCollection.RealtyGridColumnCollectionList(_realtyDisposedObjectCollection);
            _realtyDictionaryCollectionList = new DictionaryCollection.RealtyDictionaryCollectionList();
            // Built last, since it depends on all three collections above.
            _realtyRubricaCollectionList = new RubricaCollection.RealtyRubricaCollectionList(_realtyDisposedObjectCollection, _realtyGridColumnCollectionList, _realtyDictionaryCollectionList);
        }

        /// <summary>
        /// Коллекция справочников
        /// </summary>
        public RealtyManagers.Setting.DictionaryCollection.RealtyDictionaryCollectionList DictionaryCollectionList
        {
            get
            {
                return _realtyDictionaryCollectionList;
            }
        }

        /// <summary>
        /// Коллекция рубрик
        /// </summary>
        public RealtyManagers.Setting.RubricaCollection.RealtyRubricaCollectionList RubricaCollectionList
        {
            get
            {
                return _realtyRubricaCollectionList;
            }
        }

        /// <summary>
        /// Коллекция настроек грид колонок
        /// </summary>
        public RealtyManagers.Setting.GridColumnCollection.RealtyGridColumnCollectionList GridColumnCollectionList
        {
            get
            {
                return _realtyGridColumnCollectionList;
            }
        }

        
        /// <summary>
        /// очистка объекта
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the shared disposed-object collection is passed to DisposeObject; the other
            // three collections are not released here.
            DorlarenCommonFunction.DisposeObject(_realtyDisposedObjectCollection);
            base.Dispose(disposing);
        }
    }
}
