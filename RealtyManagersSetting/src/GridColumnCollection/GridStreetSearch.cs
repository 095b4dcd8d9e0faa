/*
 * Defines a street search grid: a street name column followed by the same region, district, town
 * and urban district columns, in the same order, as GridKladrSearch. The constructor builds all
 * five and passes them as one array to the inherited AddItems.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
	public class GridStreetSearch : RealtyGridColumnCollection {
		#region columns

		private RealtyGridColumnKladrStreetName _streetName;
		private RealtyGridColumnKladrRegionName _regionName;
		private RealtyGridColumnKladrDistrictName _districtName;
		private RealtyGridColumnKladrTownName _townName;
		private RealtyGridColumnKladrUrbanDistrictName _urbanDistrictName;

		#endregion

		public GridStreetSearch(RealtyDisposedObjectCollectionList disposedObjectCollection) {
			// The street column comes first, so every column from GridKladrSearch sits one place
			// further on in this array.
			AddItems(new DorlarenDataGridColumn[] { _streetName = new RealtyGridColumnKladrStreetName(),
			                                    _regionName = new RealtyGridColumnKladrRegionName(),
                                                _districtName = new RealtyGridColumnKladrDistrictName(),
			                                    _townName = new RealtyGridColumnKladrTownName(),
			                                    _urbanDistrictName = new RealtyGridColumnKladrUrbanDistrictName()});
		}
	}
}
