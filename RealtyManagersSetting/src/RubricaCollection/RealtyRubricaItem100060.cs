/*
 * Defines the leaf entry 100060 with OfficeImage, its GridRubr100060 columns, FlashImage and
 * SmallFont for the notice counts, and the dictionaries. It returns its own find and edit forms.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100060 : RealtyRubricaItem
    {
        public RealtyRubricaItem100060(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100060, "Недвижимость за рубежом", disposedObject.ImageCollection.OfficeImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100060,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont,
            dictionryCollection)
        { 
        }
        /// <summary>
        /// The find form gets the current full text, empty until SetFullText is called, along with
        /// the dictionaries and filter.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return new FindFormRubr100060(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// The row and readOnly flag are handed over unchanged with the full text and dictionaries.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100060(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
