/*
 * Defines two public map kinds, Marker and Region, which take the default values zero and one.
 */
using System.Drawing;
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
	public enum GoogleMapType
	{
		Marker,
		Region
	}
}
