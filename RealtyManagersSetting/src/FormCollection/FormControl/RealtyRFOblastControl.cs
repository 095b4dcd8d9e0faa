using velvoVik.Editors.Popup;

namespace RealtyManagers.Setting.FormCollection.FormControl {
    /// <summary>
    /// элемент управления для выбора регионов РФ
    /// </summary>
    public class RealtyRFOblastControl : BaseLocationControl {
        public RealtyRFOblastControl() {

        }

        #region BaseLocationControl
        /// <summary>
        /// The popup for this picker is a region list, and SetRegionString depends on that type.
        /// </summary>
        protected override DorlarenPopupControl CreatePopupControl() {
            return new RFOblastListControl();
        }
        #endregion

        //метод для выполнения инициализации при открытии формы редактирования
        public void SetRegionString(string regionName) {
            ((this._popup.Content as RFOblastListControl)).SetRegionString(regionName);	
        }
    }
}
