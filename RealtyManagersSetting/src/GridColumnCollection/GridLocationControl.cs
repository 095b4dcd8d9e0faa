/*
 * Builds a one-column grid layout: the constructor creates a single RealtyGridColumnLocationName
 * and passes it to the inherited AddItems.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
	public class GridLocationControl : RealtyGridColumnCollection {
		#region colums

		private RealtyGridColumnLocationName _name;

		#endregion

		public GridLocationControl(RealtyDisposedObjectCollectionList disposedObjectCollection) {
			AddItems(new DorlarenDataGridColumn[] { _name = new RealtyGridColumnLocationName() });
		}
	}
}
