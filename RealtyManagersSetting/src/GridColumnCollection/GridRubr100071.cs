/*
 * Declares a sixteen-column grid layout: notice identifier, map and photo markers, object, bargain
 * type, a metro-and-district line, time, house address, total area, prices in roubles, dollars and
 * euros, source, modification date, contact info and offer link. The constructor builds every
 * column inside one array initializer, storing each in its field as it goes, and passes the array
 * to the inherited AddItems. Eight of the sixteen constructors receive the
 * disposedObjectCollection list the grid was given, and the other eight take no arguments.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
	public class GridRubr100071 : RealtyGridColumnCollection {
		// Новостройка Москва квартира
		#region colums

		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// Declared as RealtyGridColumnWithClickImage although the constructor stores a
		/// RealtyGridColumnIsFoto here, so code using the field sees only the members of the
		/// declared type.
		/// </summary>
		private RealtyGridColumnWithClickImage _isFoto;
		private RealtyGridColumnStringApartmObjectLarge _stringApartm;
		private RealtyGridColumnStringTypeBargain _stringTypeBargain;
		/// <summary>
		/// The field keeps the name _stringLine in the sibling grids, but its type differs:
		/// MetroRayon here, and RayonGorod, RegionGorod or StranaGorod in GridRubr100072 to
		/// GridRubr100074.
		/// </summary>
		private RealtyGridColumnStringLineMetroRayon _stringLine;
		private RealtyGridColumnStringTimeAll _stringTimeAll;
		private RealtyGridColumnStringHouseAdr _stringHouseAdr;
		private RealtyGridColumnStringTotalArea _stringTotalArea;
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		private RealtyGridColumnSourceName _sourceName;
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;
		private RealtyGridColumnStringUrlOffer _stringUrlOffer;

		#endregion

		public GridRubr100071(RealtyDisposedObjectCollectionList disposedObjectCollection) {
			// GridRubr100072, GridRubr100073 and GridRubr100074 use the same types for the first
			// five and the last seven columns, and they differ only in the columns between them. A
			// change meant for all four grids must therefore be made in each file.
			// disposedObjectCollection is not checked here and is passed on unchanged.
			AddItems(new DorlarenDataGridColumn[] { _noticeID = new RealtyGridColumnNoticeID(),
			                                    _isMap = new RealtyGridColumnIsMap(disposedObjectCollection),
			                                    _isFoto = new RealtyGridColumnIsFoto(disposedObjectCollection),
			                                    _stringApartm = new RealtyGridColumnStringApartmObjectLarge(),
			                                    _stringTypeBargain = new RealtyGridColumnStringTypeBargain(),
			                                    _stringLine = new RealtyGridColumnStringLineMetroRayon(),
			                                    _stringTimeAll = new RealtyGridColumnStringTimeAll(),
			                                    _stringHouseAdr = new RealtyGridColumnStringHouseAdr(),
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
