using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;
using velvoVik;
using velvoVik.Editors;
using velvoVik.Editors.Popup;
using velvoVik.Editors.PopupMap;
using velvoVik.Editors.TextBox;
using velvoVik.Editors.Mask;
using velvoVik.Forms;
using velvoVik.Algorithm;
using velvoVik.Data;
using velvoVik.DockForms;
using velvoVik.Enum;
using velvoVik.GoogleMap;

using RealtyProxy.RealtyPublicService;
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
