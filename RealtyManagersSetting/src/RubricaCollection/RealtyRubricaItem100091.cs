/*
 * Defines the leaf entry 100091 with GaragImage, the GridRubr100091 column set, FlashImage and
 * SmallFont, and the dictionaries. It overrides both factories to build its own find and edit
 * forms.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100091 : RealtyRubricaItem
    {
        public RealtyRubricaItem100091(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100091, "Гаражи в Москве", disposedObject.ImageCollection.GaragImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100091,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont,
            dictionryCollection)
        { 
        }
        /// <summary>
        /// The full text is what SetFullText stored last, or empty; the dictionaries and the
        /// caller's filter follow.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return new FindFormRubr100091(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// Builds the edit form over the row, forwarding readOnly unchanged.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100091(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
