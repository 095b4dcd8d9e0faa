/*
 * Defines the parent entry 100050 with BigFont, no image and two declared children; it creates no
 * forms.
 */
namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100050 : RealtyRubricaItem
    {
        public RealtyRubricaItem100050(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject)
            : base(100050, "Недвижимость в регионах РФ",null,disposedObject.FontCollection.BigFont,true,2, null,null,null,null)
        { 
        }
    }
}
