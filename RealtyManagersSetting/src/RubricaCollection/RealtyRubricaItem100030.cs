/*
 * Defines the parent entry 100030 with BigFont, no image and two declared children; it has no
 * forms.
 */
namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100030 : RealtyRubricaItem
    {
        public RealtyRubricaItem100030(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject)
            : base(100030, "Загородная недвижимость в МО",null, disposedObject.FontCollection.BigFont, true, 2,null,null,null,null)
        { 
        }
    }
}
