/*
 * Builds a leaf category entry for ID 100042 by passing fixed arguments to RealtyRubricaItem: the
 * caption, office icon, normal font, isParent false, zero children, the GridRubr100042 column set,
 * the flash badge image, the small font and the shared dictionaries. The two overrides replace the
 * base factories, which return null, with this category's forms, and each form gets the inherited
 * _fullText and the same dictionary collection.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    /// <summary>
    /// With isParent false, the inherited IsOwnDraw is true, so the base OwnDraw paints this row.
    /// </summary>
    public class RealtyRubricaItem100042 : RealtyRubricaItem
    {
        /// <summary>
        /// Leaf for ID 100042. Its caption matches 100020's, but the ID, grid and forms differ.
        /// </summary>
        public RealtyRubricaItem100042(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100042, "Квартиры и комнаты в МО", disposedObject.ImageCollection.OfficeImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100042,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont,
            dictionryCollection)
        { 
        }
        /// <summary>
        /// Search form built from the 100042 set, titled with _fullText.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return new FindFormRubr100042(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// Returns a new edit form on every call, with row and readOnly passed through unchanged.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100042(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
