/*
 * A location editor that returns a new MODistrictListControl whenever CreatePopupControl is asked
 * for its popup and otherwise behaves as BaseLocationControl.
 */
using System.Windows.Forms;

using Microsoft.Win32;
using velvoVik;
using velvoVik.Editors;
using velvoVik.Editors.Popup;
using velvoVik.Forms;

using RealtyProxy;
using RealtyCommon;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
	public class RealtyMODistrictControl : BaseLocationControl
	{
		public RealtyMODistrictControl()
		{
		}

		protected override DorlarenPopupControl CreatePopupControl()
		{
			return new MODistrictListControl();
		}
	}
}
