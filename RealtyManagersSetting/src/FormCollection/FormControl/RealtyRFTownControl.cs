/*
 * Specialises the location picker so that its popup is a town list, and forwards region and oblast
 * strings to that list so it can narrow its choices.
 */
namespace RealtyManagers.Setting.FormCollection.FormControl
{
    public class RealtyRFTownControl : BaseLocationControl
    {


        public RealtyRFTownControl()
        {
        }

        /// <summary>
        /// Supplies the list that the setters below expect to find as _popup.Content.
        /// </summary>
        protected override velvoVik.Editors.Popup.DorlarenPopupControl CreatePopupControl()
        {
            return new RFTownListControl();
        }

        public void SetRegionString(string regionName)
        {
            (_popup.Content as RFTownListControl).SetRegionString(regionName);
        }
        public void SetOblastString(string oblastName)
        {
            (_popup.Content as RFTownListControl).SetOblastString(oblastName);
        }
    }
}
