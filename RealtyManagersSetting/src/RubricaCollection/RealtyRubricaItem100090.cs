/*
 * Defines the parent entry 100090 with BigFont, no image and three declared children; it has no
 * forms.
 */
namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100090 : RealtyRubricaItem
    {
        public RealtyRubricaItem100090(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject)
            : base(100090, "Гаражи",null, disposedObject.FontCollection.BigFont, true, 3,null,null,null,null)
        { 
        }
    }
}
