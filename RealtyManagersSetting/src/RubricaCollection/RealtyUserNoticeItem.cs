/*
 * Defines the non-parent "Мои объявления" entry with NoticeImage and NormalFont, which keeps one
 * grid column set but no ID, counters or forms.
 */
using RealtyManagers.Setting.GridColumnCollection;

namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyUserNoticeItem:RealtyRubriacBaseItem
    {
        RealtyGridColumnCollection _gridColumnCollection;
        public RealtyGridColumnCollection GridColumnCollection
        {
            get { return _gridColumnCollection; }
        }

        public RealtyUserNoticeItem(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection)
            : base("Мои объявления", disposedObject.ImageCollection.NoticeImage, disposedObject.FontCollection.NormalFont, false, 0)
        {
            // Only GridUsersNotice is kept from the list passed in.
            _gridColumnCollection = gridColumnCollection.GridUsersNotice;
        }
    }
}
