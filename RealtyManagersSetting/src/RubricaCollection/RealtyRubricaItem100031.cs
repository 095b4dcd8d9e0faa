/*
 * Defines the leaf entry 100031 with HouseImage, its GridRubr100031 columns, FlashImage and
 * SmallFont for counts, and the dictionaries. Its two overrides create the find and edit forms for
 * this entry.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100031 : RealtyRubricaItem
    {
        public RealtyRubricaItem100031(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100031, "Коттеджи и дачи", disposedObject.ImageCollection.HouseImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100031,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont,
            dictionryCollection)
        { 
        }
        /// <summary>
        /// The full text passed here comes from SetFullText and stays empty if that was never
        /// called.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return new FindFormRubr100031(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// The edit form receives the row, the readOnly flag, the full text and the shared
        /// dictionary collection.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100031(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
