/*
 * Defines the leaf entry 100071 with FactoryImage, the GridRubr100071 column set, FlashImage and
 * SmallFont, and the dictionaries, and it supplies its own find and edit forms.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100071 : RealtyRubricaItem
    {
        public RealtyRubricaItem100071(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100071, "В Москве", disposedObject.ImageCollection.FactoryImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100071,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont,
            dictionryCollection)
        { 
        }
        /// <summary>
        /// The full text comes from SetFullText and is empty by default; the dictionaries and
        /// filter follow.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return new FindFormRubr100071(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// Builds the edit form over the given row, with readOnly passed through unchanged.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100071(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
