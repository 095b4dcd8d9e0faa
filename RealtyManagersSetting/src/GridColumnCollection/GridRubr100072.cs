/*
 * Declares a fifteen-column grid layout that matches GridRubr100071 except in the middle. A
 * district-and-town line and a short highway column replace the metro line, time and house address
 * columns, and total area remains. The constructor builds each column inside one array
 * initializer, keeps it in its field, and passes the array to the inherited AddItems. The
 * disposedObjectCollection list goes to the map, photo, three price, source, contact and
 * offer-link columns.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
	public class GridRubr100072 : RealtyGridColumnCollection {
		// Новостройка Подмосковье квартира
		#region colums

		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// Holds a RealtyGridColumnIsFoto, but it can be reached only as
		/// RealtyGridColumnWithClickImage without a cast.
		/// </summary>
		private RealtyGridColumnWithClickImage _isFoto;
		private RealtyGridColumnStringApartmObjectLarge _stringApartm;
		private RealtyGridColumnStringTypeBargain _stringTypeBargain;
		private RealtyGridColumnStringLineRayonGorod _stringLine;
		/// <summary>
		/// This grid is the only one shown with a highway column, placed directly after the line
		/// column.
		/// </summary>
		private RealtyGridColumnStringHighWayShort _stringHighWay;
		private RealtyGridColumnStringTotalArea _stringTotalArea;
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		private RealtyGridColumnSourceName _sourceName;
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;
		private RealtyGridColumnStringUrlOffer _stringUrlOffer;

		#endregion

		public GridRubr100072(RealtyDisposedObjectCollectionList disposedObjectCollection) {
			// Fifteen columns in total: five leading, three location-specific, then the seven
			// shared price, source, date, contact and offer columns, in the order AddItems
			// receives them.
			AddItems(new DorlarenDataGridColumn[] { _noticeID = new RealtyGridColumnNoticeID(),
			                                    _isMap = new RealtyGridColumnIsMap(disposedObjectCollection),
			                                    _isFoto = new RealtyGridColumnIsFoto(disposedObjectCollection),
			                                    _stringApartm = new RealtyGridColumnStringApartmObjectLarge(),
			                                    _stringTypeBargain = new RealtyGridColumnStringTypeBargain(),
			                                    _stringLine = new RealtyGridColumnStringLineRayonGorod(),
			                                    _stringHighWay = new RealtyGridColumnStringHighWayShort(),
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
