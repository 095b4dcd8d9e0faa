/*
 * Defines the leaf entry 100080 with ExchangeImage, its GridRubr100080 column set, FlashImage and
 * SmallFont, and the dictionaries, and builds its own find and edit forms.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100080 : RealtyRubricaItem
    {
        public RealtyRubricaItem100080(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100080, "Обмен", disposedObject.ImageCollection.ExchangeImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100080,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont,
            dictionryCollection)
        { 
        }
        /// <summary>
        /// The form receives the full text last set, empty by default, plus the shared dictionaries
        /// and the filter.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return new FindFormRubr100080(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// Passes the row and readOnly flag unchanged, with the full text and dictionaries.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100080(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
