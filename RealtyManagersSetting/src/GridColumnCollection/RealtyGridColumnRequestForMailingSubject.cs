/*
 * A grid column whose constructor passes the base a fixed key, the caption "Тема письма" and 100.
 */
namespace RealtyManagers.Setting.GridColumnCollection
{
    public class RealtyGridColumnRequestForMailingSubject : velvoVik.Grid.DorlarenDataGridColumn
    {
        public RealtyGridColumnRequestForMailingSubject()
            : base("RequestForMailing_Subject", "Тема письма", 100)
        {
        
        }
    }
}
