using velvoVik;
using velvoVik.Editors.Popup;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    /// <summary>
    /// Класс управляющий отображением и работой с контрола РФ-регионов
    /// </summary>
    public class RealtyRFRegionControl:BaseLocationControl
    {
        public RealtyRFRegionControl()
        {
        }

        /// <summary>
        /// Возвращает контрол который будет вкладываться в попап
        /// </summary>
        protected override DorlarenPopupControl CreatePopupControl()
        {
            // Each derived picker only supplies its own list control; filter handling lives in the
            // base class.
            return new RFRegionListControl();
        }
    }
}
