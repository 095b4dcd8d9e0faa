/*
 * Defines the leaf entry 100020, which is painted through the inherited OwnDraw using OfficeImage,
 * FlashImage and SmallFont. It supplies its GridRubr100020 column set and forms bound to the
 * shared dictionaries.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100020 : RealtyRubricaItem
    {
        public RealtyRubricaItem100020(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100020, "Квартиры и комнаты в МО", disposedObject.ImageCollection.OfficeImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100020,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont,
            dictionryCollection)
        { 
        }
        /// <summary>
        /// Passes the current full text, which is empty until SetFullText runs, together with the
        /// dictionaries and filter.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return new FindFormRubr100020(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// Builds the edit form over the given row, keeping the readOnly flag as given.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100020(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
