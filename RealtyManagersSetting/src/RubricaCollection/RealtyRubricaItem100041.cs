/*
 * Defines the leaf entry 100041 with OfficeImage, the GridRubr100041 column set, FlashImage and
 * SmallFont, and the dictionaries, and overrides both form factories for this entry.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100041 : RealtyRubricaItem
    {
        public RealtyRubricaItem100041(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100041, "Квартиры и комнаты в Москве", disposedObject.ImageCollection.OfficeImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100041,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont,
            dictionryCollection)
        { 
        }
        /// <summary>
        /// Uses the full text last set through SetFullText, which is empty if never set, plus the
        /// dictionaries and the given filter.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return new FindFormRubr100041(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// Creates the edit form for the given row; readOnly is forwarded as is.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100041(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
