/*
 * Creates the leaf for ID 100052 with the house icon, the GridRubr100052 column set, the flash
 * badge image and the small count font. Both factories override the null-returning base methods
 * and build forms that share this entry's dictionary collection and inherited _fullText.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    /// <summary>
    /// The constructor replaces the base ID default of -1 with 100052, so ID is never -1 for this
    /// class.
    /// </summary>
    public class RealtyRubricaItem100052 : RealtyRubricaItem
    {
        /// <summary>
        /// Leaf for ID 100052. Its caption matches 100043's, so the ID is what tells them apart.
        /// </summary>
        public RealtyRubricaItem100052(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100052, "Загородная недвижимость", disposedObject.ImageCollection.HouseImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100052,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont,
            dictionryCollection)
        { 
        }
        /// <summary>
        /// Search form built from the 100052 set, titled with _fullText.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            // The filter reaches the search form exactly as the caller gave it.
            return new FindFormRubr100052(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// Builds a new edit form on each call, and readOnly reaches the form as given.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100052(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
