/*
 * Builds a one-column grid layout: the constructor creates a single RealtyGridColumnKladrName and
 * passes it to the inherited AddItems.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
	public class GridKladrSelect : RealtyGridColumnCollection {
		#region columns

		private RealtyGridColumnKladrName _name;

		#endregion

		public GridKladrSelect(RealtyDisposedObjectCollectionList disposedObjectCollection) {
			AddItems(new DorlarenDataGridColumn[] { _name = new RealtyGridColumnKladrName() });
		}
	}
}
