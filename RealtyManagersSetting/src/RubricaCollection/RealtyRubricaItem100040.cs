/*
 * Defines the parent entry 100040 with BigFont, no image and three declared children; it builds no
 * forms.
 */
namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100040 : RealtyRubricaItem
    {
        public RealtyRubricaItem100040(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject)
            : base(100040, "Аренда в Москве и МО",null,disposedObject.FontCollection.BigFont,true,3,null,null,null,null)
        { }
    }
}
