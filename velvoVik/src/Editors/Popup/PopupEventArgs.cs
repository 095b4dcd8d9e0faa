/*
 * Delegates for a popup close click, a bool-returning can-close setter, and a parent-popup getter.
 */
using System.Windows.Forms;

namespace velvoVik.Editors.Popup {
    public delegate void DorlarenPopupGroupBoxCloseClickDelegate();
    public delegate bool SetCanCloseDelegate(bool falg);
    public delegate DorlarenPopupWindow GetParentPopupControlDelegate();
}
