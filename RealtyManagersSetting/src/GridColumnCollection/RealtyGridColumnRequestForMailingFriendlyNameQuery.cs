/*
 * A grid column with no logic of its own; its constructor passes the base a fixed key, the caption
 * "Условие фильтра" and 500.
 */
namespace RealtyManagers.Setting.GridColumnCollection
{
    public class RealtyGridColumnRequestForMailingFriendlyNameQuery : velvoVik.Grid.DorlarenDataGridColumn
    {
        public RealtyGridColumnRequestForMailingFriendlyNameQuery()
            : base("RequestForMailing_FriendlyNameQuery", "Условие фильтра", 500)
        {
        
        }
    }
}
