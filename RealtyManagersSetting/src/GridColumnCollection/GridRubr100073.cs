/*
 * Declares a fourteen-column grid layout. It shares its leading five and trailing seven columns
 * with GridRubr100071, and between them it has only a region-and-town line and total area. The
 * constructor creates each column within one array initializer, records it in its field, and
 * passes the whole array to the inherited AddItems. Eight of the constructors take the given
 * disposedObjectCollection list, and the rest take no arguments.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
	public class GridRubr100073 : RealtyGridColumnCollection {
		// Новостройка Регионы квартира
		#region colums

		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// The field type is RealtyGridColumnWithClickImage, while the stored object is a
		/// RealtyGridColumnIsFoto.
		/// </summary>
		private RealtyGridColumnWithClickImage _isFoto;
		private RealtyGridColumnStringApartmObjectLarge _stringApartm;
		private RealtyGridColumnStringTypeBargain _stringTypeBargain;
		/// <summary>
		/// Only the type of this line column separates this layout from GridRubr100074, whose
		/// columns are otherwise the same and in the same order.
		/// </summary>
		private RealtyGridColumnStringLineRegionGorod _stringLine;
		private RealtyGridColumnStringTotalArea _stringTotalArea;
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		private RealtyGridColumnSourceName _sourceName;
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;
		private RealtyGridColumnStringUrlOffer _stringUrlOffer;

		#endregion

		public GridRubr100073(RealtyDisposedObjectCollectionList disposedObjectCollection) {
			// AddItems receives the columns in this written order; reordering the initializer
			// changes the order AddItems receives.
			AddItems(new DorlarenDataGridColumn[] { _noticeID = new RealtyGridColumnNoticeID(),
			                                    _isMap = new RealtyGridColumnIsMap(disposedObjectCollection),
			                                    _isFoto = new RealtyGridColumnIsFoto(disposedObjectCollection),
			                                    _stringApartm = new RealtyGridColumnStringApartmObjectLarge(),
			                                    _stringTypeBargain = new RealtyGridColumnStringTypeBargain(),
			                                    _stringLine = new RealtyGridColumnStringLineRegionGorod(),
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
