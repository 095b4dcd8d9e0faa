/*
 * Defines the leaf entry for ID 100043, built with the house icon and the GridRubr100043 column
 * set, plus the flash image and small font for its counts. Its find and edit factories override
 * the base versions, which return null, and build the 100043 forms from the inherited _fullText
 * and the dictionary collection given to the constructor.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    /// <summary>
    /// isParent is false and childCount is zero, so the base treats this entry as an owner-drawn
    /// leaf.
    /// </summary>
    public class RealtyRubricaItem100043 : RealtyRubricaItem
    {
        /// <summary>
        /// Leaf for ID 100043. Its caption matches 100052's, but the ID, grid and forms differ.
        /// </summary>
        public RealtyRubricaItem100043(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100043, "Загородная недвижимость", disposedObject.ImageCollection.HouseImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100043,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont,
            dictionryCollection)
        { 
        }
        /// <summary>
        /// Search form built from the 100043 set, titled with _fullText.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return new FindFormRubr100043(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// The row and readOnly flag the caller passes go straight to the form.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100043(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
