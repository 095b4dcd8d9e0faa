/*
 * Declares a fourteen-column grid layout, identical in types and order to GridRubr100073 except
 * for its country-and-town line column. The constructor creates every column inside one array
 * initializer, keeps each in its field, and passes the array to the inherited AddItems. The same
 * disposedObjectCollection list is handed to the map, photo, price, source, contact and offer-link
 * columns.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
	public class GridRubr100074 : RealtyGridColumnCollection {
		// Новостройка Страны ближнего зарубежья квартира
		#region colums

		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// Typed as RealtyGridColumnWithClickImage though it holds the RealtyGridColumnIsFoto built
		/// below.
		/// </summary>
		private RealtyGridColumnWithClickImage _isFoto;
		private RealtyGridColumnStringApartmObjectLarge _stringApartm;
		private RealtyGridColumnStringTypeBargain _stringTypeBargain;
		/// <summary>
		/// RealtyGridColumnStringLineStranaGorod is the only column type that differs from
		/// GridRubr100073.
		/// </summary>
		private RealtyGridColumnStringLineStranaGorod _stringLine;
		private RealtyGridColumnStringTotalArea _stringTotalArea;
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		private RealtyGridColumnSourceName _sourceName;
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;
		private RealtyGridColumnStringUrlOffer _stringUrlOffer;

		#endregion

		public GridRubr100074(RealtyDisposedObjectCollectionList disposedObjectCollection) {
			// Fourteen entries: eight constructors take disposedObjectCollection and six take no
			// arguments, and the array order is the order AddItems receives them.
			AddItems(new DorlarenDataGridColumn[] { _noticeID = new RealtyGridColumnNoticeID(),
			                                    _isMap = new RealtyGridColumnIsMap(disposedObjectCollection),
			                                    _isFoto = new RealtyGridColumnIsFoto(disposedObjectCollection),
			                                    _stringApartm = new RealtyGridColumnStringApartmObjectLarge(),
			                                    _stringTypeBargain = new RealtyGridColumnStringTypeBargain(),
			                                    _stringLine = new RealtyGridColumnStringLineStranaGorod(),
			                                    _stringTotalArea = new RealtyGridColumnStringTotalArea(),
			                                    _stringPriceRub = new RealtyGridColumnStringPriceRub(disposedObjectCollection),
			                                    _stringPriceUsd = new RealtyGridColumnStringPriceUsd(disposedObjectCollection),
			                                    _stringPriceEur = new RealtyGridColumnStringPriceEur(disposedObjectCollection),
			                                    _sourceName = new RealtyGridColumnSourceName(disposedObjectCollection),
			                                    _stringModDate = new RealtyGridColumnStringModDate(),
			                                    _noticeContactInfo = new RealtyGridColumnNoticeContactInfo(disposedObjectCollection),
			                                    _stringUrlOffer = new RealtyGridColumnStringUrlOffer(disposedObjectCollection)});
		}
	}
}
