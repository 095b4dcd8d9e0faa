/*
 * Defines the leaf entry 100032 with TreeImage, the GridRubr100032 column set, FlashImage and
 * SmallFont, and the dictionaries. It returns its own find and edit forms.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100032 : RealtyRubricaItem
    {
        public RealtyRubricaItem100032(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100032, "Земельные участки", disposedObject.ImageCollection.TreeImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100032,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont,
            dictionryCollection)
        {
        }
        /// <summary>
        /// The caption argument is the full text from SetFullText, which is empty by default,
        /// followed by the dictionaries and the caller's filter.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return new FindFormRubr100032(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// The row and readOnly flag pass straight through to the new edit form.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100032(_fullText, _dictionryCollection, row, readOnly);
        }
 
    }
}
