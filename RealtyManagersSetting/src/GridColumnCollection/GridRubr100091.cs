/*
 * Declares a twelve-column grid layout: notice identifier, map and photo markers, object, bargain
 * type, metro line, prices in three currencies, source, modification date and contact info. Unlike
 * GridRubr100071, it has no time, address, total area or offer-link columns. The constructor
 * builds each column within one array initializer, records it in its field, and passes the array
 * to the inherited AddItems. The map, photo, three price, source and contact columns share the
 * given disposedObjectCollection list.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
	public class GridRubr100091 : RealtyGridColumnCollection {
		// Продам Москва квартира
		#region colums

		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// Declared as RealtyGridColumnWithClickImage while it holds a RealtyGridColumnIsFoto, so
		/// only the declared type's members are reachable through it.
		/// </summary>
		private RealtyGridColumnWithClickImage _isFoto;
		private RealtyGridColumnStringApartmObjectLarge _stringApartm;
		private RealtyGridColumnStringTypeBargain _stringTypeBargain;
		/// <summary>
		/// RealtyGridColumnStringLineMetro, with no district part, is also the line type that
		/// GridRubr100092 uses.
		/// </summary>
		private RealtyGridColumnStringLineMetro _stringLine;
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		private RealtyGridColumnSourceName _sourceName;
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;

		#endregion

		public GridRubr100091(RealtyDisposedObjectCollectionList disposedObjectCollection) {
			// Twelve entries in the order AddItems receives them; seven take
			// disposedObjectCollection and five take no arguments.
			AddItems(new DorlarenDataGridColumn[] { _noticeID = new RealtyGridColumnNoticeID(),
			                                    _isMap = new RealtyGridColumnIsMap(disposedObjectCollection),
			                                    _isFoto = new RealtyGridColumnIsFoto(disposedObjectCollection),
			                                    _stringApartm = new RealtyGridColumnStringApartmObjectLarge(),
			                                    _stringTypeBargain = new RealtyGridColumnStringTypeBargain(),
			                                    _stringLine = new RealtyGridColumnStringLineMetro(),
			                                    _stringPriceRub = new RealtyGridColumnStringPriceRub(disposedObjectCollection),
			                                    _stringPriceUsd = new RealtyGridColumnStringPriceUsd(disposedObjectCollection),
			                                    _stringPriceEur = new RealtyGridColumnStringPriceEur(disposedObjectCollection),
			                                    _sourceName = new RealtyGridColumnSourceName(disposedObjectCollection),
			                                    _stringModDate = new RealtyGridColumnStringModDate(),
			                                    _noticeContactInfo = new RealtyGridColumnNoticeContactInfo(disposedObjectCollection)});
		}
	}
}
