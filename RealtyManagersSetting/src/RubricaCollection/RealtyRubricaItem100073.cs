/*
 * Defines leaf ID 100073 with the factory icon, the caption "В других регионах", the
 * GridRubr100073 column set, the flash badge image and the small font. The base stores these
 * values and owns the counts, the tab page list and the page counter. This class only adds the two
 * factories, which build the 100073 find and edit forms from the inherited _fullText and the
 * shared dictionaries.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    /// <summary>
    /// TabPages starts as a new empty list in the base constructor, so each instance holds its own
    /// list.
    /// </summary>
    public class RealtyRubricaItem100073 : RealtyRubricaItem
    {
        /// <summary>
        /// Leaf for ID 100073 with the factory icon. The grid and both forms all use the 100073
        /// suffix.
        /// </summary>
        public RealtyRubricaItem100073(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100073, "В других регионах", disposedObject.ImageCollection.FactoryImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100073,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont,
            dictionryCollection)
        { 
        }
        /// <summary>
        /// Search form built from the 100073 set, titled with _fullText.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return new FindFormRubr100073(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// Row and readOnly pass straight to EditFormRubr100073, and a new form is returned each
        /// time.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100073(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
