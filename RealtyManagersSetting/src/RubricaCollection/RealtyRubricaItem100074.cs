/*
 * Defines the leaf entry 100074 with FactoryImage, the GridRubr100074 column set, FlashImage and
 * SmallFont, and the dictionaries. Its overrides return this entry's find and edit forms.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100074 : RealtyRubricaItem
    {
        public RealtyRubricaItem100074(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100074, "За рубежом", disposedObject.ImageCollection.FactoryImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100074,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont,
            dictionryCollection)
        { 
        }
        /// <summary>
        /// Uses the full text from SetFullText, which is empty when unset, together with the
        /// dictionaries and the filter.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return new FindFormRubr100074(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// Creates the edit form for the row; readOnly reaches the form as given.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100074(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
