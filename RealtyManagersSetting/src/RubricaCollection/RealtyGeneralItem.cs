/*
 * Defines the non-parent "Главная" entry with HomeImage and NormalFont; it has no children, ID,
 * grid columns or forms.
 */
namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyGeneralItem : RealtyRubriacBaseItem
    {
        public RealtyGeneralItem(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject)
            : base("Главная", disposedObject.ImageCollection.HomeImage, disposedObject.FontCollection.NormalFont, false, 0)
        {
        }
    }
}
