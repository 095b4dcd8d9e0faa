/*
 * A location editor that returns a new MOHighwayListControl whenever CreatePopupControl is asked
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
	public class RealtyMOHighwayControl : BaseLocationControl
	{
		public RealtyMOHighwayControl()
		{
		}

		protected override DorlarenPopupControl CreatePopupControl()
		{
			return new MOHighwayListControl();
		}
	}
}
