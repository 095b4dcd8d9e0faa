/*
 * Defines the leaf entry 100092 with GaragImage, its GridRubr100092 column set, FlashImage and
 * SmallFont for counts, and the dictionaries, and it returns matching find and edit forms.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100092 : RealtyRubricaItem
    {
        public RealtyRubricaItem100092(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100092, "Гаражи в МО", disposedObject.ImageCollection.GaragImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100092,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont,
            dictionryCollection)
        { 
        }
        /// <summary>
        /// Passes the current full text, empty until SetFullText runs, plus the dictionaries and
        /// the filter.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return new FindFormRubr100092(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// The row and readOnly flag go to the new edit form unchanged.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100092(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
