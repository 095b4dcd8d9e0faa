/*
 * Defines the parent entry 100070 with BigFont, no image and four declared children; it has no
 * forms.
 */
namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100070 : RealtyRubricaItem
    {
        public RealtyRubricaItem100070(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject)
            : base(100070, "Коммерческая недвижимость", null, disposedObject.FontCollection.BigFont, true, 4, null,null,null,null)
        { 
        }
    }
}
