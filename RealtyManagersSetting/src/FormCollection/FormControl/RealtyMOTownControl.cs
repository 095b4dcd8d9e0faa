using velvoVik;
using velvoVik.Editors.Popup;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    /// <summary>
    /// Класс управляющий отображением и работой с контрола МО-Регионы
    /// </summary>
    public class RealtyMOTownControl : BaseLocationControl
    {
        public RealtyMOTownControl()
        {
        }

        /// <summary>
        /// Возвращает контрол который будет вкладываться в попап
        /// </summary>
        protected override DorlarenPopupControl CreatePopupControl()
        {
            // The popup content must be a MOTownListControl because SetDistrictString casts to it.
            return new MOTownListControl();
        }

        /// <summary>
        /// Установка списка районов если таковой есть
        /// </summary>
        /// <param name="districtName"></param>
        public void SetDistrictString(string districtName)
        {
            (_popup.Content as MOTownListControl).SetDistrictString(districtName);
        }
    }
}
