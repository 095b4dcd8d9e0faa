/*
 * Builds the grid columns for the resale regions flats rubric. The constructor creates twelve
 * column objects and stores each in a field. It hands them as one array to AddItems, in display
 * order. Map, photo, the three prices, source and contact get the shared disposed-object list.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
	/// <summary>
	/// Column set for the resale regions flats rubric. Its columns are the same as the Moscow
	/// resale set, including the metro location column.
	/// </summary>
	public class GridRubr100093 : RealtyGridColumnCollection {
		// Продам Регионы квартира
		#region colums

		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// Typed as the image-click base class while the constructor stores a
		/// RealtyGridColumnIsFoto here, so subclass-only members would need a cast.
		/// </summary>
		private RealtyGridColumnWithClickImage _isFoto;
		private RealtyGridColumnStringApartmObjectLarge _stringApartm;
		private RealtyGridColumnStringTypeBargain _stringTypeBargain;
		/// <summary>
		/// Replacing this location column means changing this declaration and its array entry
		/// together, or the assignment will not compile.
		/// </summary>
		private RealtyGridColumnStringLineMetro _stringLine;
		/// <summary>
		/// The rouble, dollar and euro columns are built the same way and sit side by side in the
		/// grid.
		/// </summary>
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		private RealtyGridColumnSourceName _sourceName;
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;

		#endregion

		/// <summary>
		/// Array order is display order. Columns given disposedObjectCollection register resources
		/// with it.
		/// </summary>
		public GridRubr100093(RealtyDisposedObjectCollectionList disposedObjectCollection) {
			// Array elements are evaluated left to right, so every field holds the same object
			// AddItems receives before the call runs; seven of the twelve columns take
			// disposedObjectCollection.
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
