/*
 * A popup edit control whose popup is a PhoneListControl; all other behaviour comes from
 * RealtyCommonPopupControl.
 */
using RealtyCommon.Controls;

namespace RealtyManagers.Setting.FormCollection.FormControl {
    public class RealtyPhoneEditControl : RealtyCommonPopupControl {
        public RealtyPhoneEditControl() {
        }

        protected override velvoVik.Editors.Popup.DorlarenPopupControl CreatePopupControl() {
            return new PhoneListControl();
        }
    }
}
