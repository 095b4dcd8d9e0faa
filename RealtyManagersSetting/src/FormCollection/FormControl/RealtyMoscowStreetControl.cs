using velvoVik;
using velvoVik.Editors.Popup;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    /// <summary>
    /// Класс управляющий отображением и работой с контрола Улицы Москвы
    /// </summary>
    public class RealtyMoscowStreetControl : BaseLocationControl
    {
        public RealtyMoscowStreetControl()
        {
        }

        /// <summary>
        /// Возвращает контрол который будет вкладываться в попап
        /// </summary>
        protected override DorlarenPopupControl CreatePopupControl()
        {
            // The popup content must be a MoscowStreetListControl because SetMetroString casts to
            // it.
            return new MoscowStreetListControl();
        }

        /// <summary>
        /// Установка списка метро если таковой есть
        /// </summary>
        /// <param name="metroName"></param>
        public void SetMetroString(string metroName)
        {
            (_popup.Content as MoscowStreetListControl).SetMetroString(metroName);
        }
    }
}
