/*
 * Defines the leaf entry 100010. It keeps its own GridRubr100010 columns, FlashImage and SmallFont
 * for the notice counts, and the dictionaries, and it builds matching find and edit forms.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100010 : RealtyRubricaItem
    {
        public RealtyRubricaItem100010(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100010, "Жилая недвижимость в Москве", disposedObject.ImageCollection.OfficeImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100010,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont, dictionryCollection)
        { 
        }

        /// <summary>
        /// The form gets the last value passed to SetFullText, or an empty string if none was set,
        /// plus the dictionaries and filter.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return new FindFormRubr100010(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// The row and the readOnly flag reach the form unchanged.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100010(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
