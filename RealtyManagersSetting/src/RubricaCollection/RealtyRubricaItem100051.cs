/*
 * Sets up leaf ID 100051 with the office icon and the GridRubr100051 columns, and passes the
 * disposed-object images and fonts plus the dictionary collection through to RealtyRubricaItem.
 * Because both form factories are overridden, callers get a form here instead of the null the base
 * class returns for headers.
 */
using RealtyManagers.Setting.GridColumnCollection;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;

namespace RealtyManagers.Setting.RubricaCollection
{
    /// <summary>
    /// Counts begin at zero in the base constructor. OwnDraw shows "(0)" until NoticeCount is set,
    /// and it adds the "±N" badge only when NewNoticeCount is above zero.
    /// </summary>
    public class RealtyRubricaItem100051 : RealtyRubricaItem
    {
        /// <summary>
        /// Leaf for ID 100051. The grid and both forms all share the 100051 suffix.
        /// </summary>
        public RealtyRubricaItem100051(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(100051, "Квартиры и комнаты", disposedObject.ImageCollection.OfficeImage, disposedObject.FontCollection.NormalFont, false, 0,
            gridColumnCollection.GridRubr100051,
            disposedObject.ImageCollection.FlashImage,
            disposedObject.FontCollection.SmallFont,
            dictionryCollection)
        { 
        }
        /// <summary>
        /// Returns a new search form each time, titled with _fullText.
        /// </summary>
        public override FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return new FindFormRubr100051(_fullText, _dictionryCollection, filter);
        }
        /// <summary>
        /// Row and readOnly go to EditFormRubr100051 unchanged.
        /// </summary>
        public override EditForm CreateEditForm(DorlarenDataRow row, bool readOnly)
        {
            return new EditFormRubr100051(_fullText, _dictionryCollection, row, readOnly);
        }
    }
}
