/*
 * Defines the columns of an address search result grid: region, district, town and urban district.
 * The constructor creates one of each and passes them, in that order, as a single array to the
 * inherited AddItems.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
	public class GridKladrSearch : RealtyGridColumnCollection {
		#region columns

		private RealtyGridColumnKladrRegionName _regionName;
		private RealtyGridColumnKladrDistrictName _districtName;
		private RealtyGridColumnKladrTownName _townName;
		private RealtyGridColumnKladrUrbanDistrictName _urbanDistrictName;

		#endregion

		public GridKladrSearch(RealtyDisposedObjectCollectionList disposedObjectCollection) {
			// Each field is assigned inside the array initializer, so it holds the same column
			// that goes into the array.
			AddItems(new DorlarenDataGridColumn[] { _regionName = new RealtyGridColumnKladrRegionName(),
                                                _districtName = new RealtyGridColumnKladrDistrictName(),
			                                    _townName = new RealtyGridColumnKladrTownName(),
			                                    _urbanDistrictName = new RealtyGridColumnKladrUrbanDistrictName()});
		}
	}
}
