/*
 * Defines rubric 100093 by passing its fixed id, title, images, fonts and grid column set to the
 * base RealtyRubricaItem constructor. It also supplies the search and edit forms for this rubric,
 * each built from the inherited _fullText and _dictionryCollection members.
 */
#region

using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.DisposedObjectCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.GridColumnCollection;

#endregion

namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100093 : RealtyRubricaItem
    {
        /// <summary>
        /// Every image, font and column set is taken from the shared collections passed in; the
        /// false and 0 arguments reach the base unchanged.
        /// </summary>
        public RealtyRubricaItem100093(RealtyDisposedObjectCollectionList disposedObject,
            RealtyGridColumnCollectionList gridColumnCollection, RealtyDictionaryCollectionList dictionryCollection) :
            base(100093, "Гаражи в регионах", disposedObject.ImageCollection.GaragImage,
                disposedObject.FontCollection.NormalFont, false, 0,
                gridColumnCollection.GridRubr100093, disposedObject.ImageCollection.FlashImage,
                disposedObject.FontCollection.SmallFont, dictionryCollection)
        {
        }

        /// <summary>
        /// Each call builds a new FindFormRubr100093 and hands it the filter unchanged.
        /// </summary>
        public override FindForm CreateFindForm(velvoVik.Grid.DorlarenDataFilter filter)
        {
            return new FindFormRubr100093(_fullText, _dictionryCollection, filter);
        }

        /// <summary>
        /// Each call creates a new EditFormRubr100093 and forwards row and readOnly unchanged.
        /// </summary>
        public override EditForm CreateEditForm(velvoVik.Grid.DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100093(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
