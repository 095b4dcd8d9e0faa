/*
 * Declares an eleven-column layout that differs from the other numbered grids. After the notice
 * identifier come an exchange-formula line, three numbered Is columns and three numbered Need
 * columns, followed by source, modification date and contact info. There are no map, photo, price
 * or offer-link columns. The constructor builds the columns in one array initializer, storing each
 * in its field, and passes the array to the inherited AddItems.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
	public class GridRubr100080 : RealtyGridColumnCollection {
		// Недвижимость Обмен на просторах интернета квартира
		#region colums

		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnStringLineFormulaObmena _stringLine;
		/// <summary>
		/// The Is and Need columns come in numbered triples, and the array keeps them in ascending
		/// order, all Is before any Need.
		/// </summary>
		private RealtyGridColumnStringIs1 _stringIs1;
		private RealtyGridColumnStringIs2 _stringIs2;
		private RealtyGridColumnStringIs3 _stringIs3;
		private RealtyGridColumnStringNeed1 _stringNeed1;
		private RealtyGridColumnStringNeed2 _stringNeed2;
		private RealtyGridColumnStringNeed3 _stringNeed3;
		private RealtyGridColumnSourceName _sourceName;
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;

		#endregion

		public GridRubr100080(RealtyDisposedObjectCollectionList disposedObjectCollection) {
			// Only the source and contact columns receive disposedObjectCollection; the other nine
			// are created without arguments.
			AddItems(new DorlarenDataGridColumn[] { _noticeID = new RealtyGridColumnNoticeID(),
			                                    _stringLine = new RealtyGridColumnStringLineFormulaObmena(),
			                                    _stringIs1 = new RealtyGridColumnStringIs1(),
			                                    _stringIs2 = new RealtyGridColumnStringIs2(),
			                                    _stringIs3 = new RealtyGridColumnStringIs3(),
			                                    _stringNeed1 = new RealtyGridColumnStringNeed1(),
			                                    _stringNeed2 = new RealtyGridColumnStringNeed2(),
			                                    _stringNeed3 = new RealtyGridColumnStringNeed3(),
			                                    _sourceName = new RealtyGridColumnSourceName(disposedObjectCollection),
			                                    _stringModDate = new RealtyGridColumnStringModDate(),
			                                    _noticeContactInfo = new RealtyGridColumnNoticeContactInfo(disposedObjectCollection)});
		}
	}
}
