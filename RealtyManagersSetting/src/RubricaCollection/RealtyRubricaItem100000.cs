/*
 * Defines the parent entry 100000 with BigFont, no image and nine declared children; every grid,
 * notice and dictionary argument is null, so both form factories return null.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormEdit;
using RealtyManagers.Setting.GridColumnCollection;

namespace RealtyManagers.Setting.RubricaCollection
{
    public class RealtyRubricaItem100000 : RealtyRubricaItem
    {
        public RealtyRubricaItem100000(DisposedObjectCollection.RealtyDisposedObjectCollectionList disposedObject)
            : base(100000, "Рубрикатор",null,disposedObject.FontCollection.BigFont, true, 9, null,null,null,null)
        { 
        }
    }
}
