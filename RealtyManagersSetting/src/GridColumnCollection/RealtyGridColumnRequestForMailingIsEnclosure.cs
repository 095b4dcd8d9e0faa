/*
 * A grid column whose constructor passes the base a fixed key, the caption "Вложение" and 60.
 */
namespace RealtyManagers.Setting.GridColumnCollection
{
    public class RealtyGridColumnRequestForMailingIsEnclosure : velvoVik.Grid.DorlarenDataGridColumn
    {
        public RealtyGridColumnRequestForMailingIsEnclosure()
            : base("RequestForMailing_IsEnclosure", "Вложение", 60)
        {
        
        }
    }
}
