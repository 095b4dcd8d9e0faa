/*
 * Builds twenty grid columns in the constructor, stores each in its field through the assignment
 * expression, and passes them to the inherited AddItems in one call. It uses the apartment-style
 * column set of GridRubr100010 without the time column. It adds RealtyGridColumnStringTypeBargain
 * between the room count and new-build columns, and it uses RealtyGridColumnStringLineRegionGorod
 * for the _stringLine slot. Eight columns get the same RealtyDisposedObjectCollectionList
 * instance: map, photo, new-build, three prices, source name, contact info and URL.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
    /// <summary>
	/// Коллкция столбцов грида для вывода обьявлений рубрики 100051
	///</summary>
	public class GridRubr100051 : RealtyGridColumnCollection {

		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// Typed as RealtyGridColumnWithClickImage while the constructor stores a
		/// RealtyGridColumnIsFoto instance here.
		/// </summary>
		private RealtyGridColumnWithClickImage _isFoto;
		private RealtyGridColumnStringRoomCountAll _stringRoomCountAll;
		/// <summary>
		/// Built without arguments and placed right after the room count column, ahead of the
		/// new-build column.
		/// </summary>
		private RealtyGridColumnStringTypeBargain _stringTypeBargain;
		/// <summary>
		/// Unlike the bargain-type column before it, this column receives the disposed-object list.
		/// </summary>
		private RealtyGridColumnStringNewBuild _stringNewBuild;
		/// <summary>
		/// In this collection the _stringLine slot holds RealtyGridColumnStringLineRegionGorod.
		/// </summary>
		private RealtyGridColumnStringLineRegionGorod _stringLine;
		private RealtyGridColumnStringHouseAdr _stringHouseAdr;
		private RealtyGridColumnStringHouse _stringHouse;
		private RealtyGridColumnStringFloorChar _stringFloorChar;
		private RealtyGridColumnStringTotalArea _stringTotalArea;
		private RealtyGridColumnStringLivArea _stringLivArea;
		private RealtyGridColumnStringKitArea _stringKitArea;
		/// <summary>
		/// The three price columns follow the kitchen area column, and each takes the
		/// disposed-object list.
		/// </summary>
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		private RealtyGridColumnSourceName _sourceName;
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;
		/// <summary>
		/// Last element, after the modification date and contact info columns.
		/// </summary>
		private RealtyGridColumnStringUrlOffer _stringUrlOffer;

		/// <summary>
		/// Конструктор объекта управления коллекцией столбцов грида с
        /// указанием колекции которая будет освобождатся с помощью этого
        /// объекта
		///</summary>
		public GridRubr100051(RealtyDisposedObjectCollectionList disposedObjectCollection) {
                // Создаем коллекцию с начальными параметрами
                AddItems(new DorlarenDataGridColumn[]{
                                        (_noticeID = new RealtyGridColumnNoticeID()),
                                        (_isMap = new RealtyGridColumnIsMap(disposedObjectCollection)),
                                        (_isFoto = new RealtyGridColumnIsFoto(disposedObjectCollection)),
                                        (_stringRoomCountAll = new RealtyGridColumnStringRoomCountAll()),
                                        (_stringTypeBargain = new RealtyGridColumnStringTypeBargain()),
                                        (_stringNewBuild = new RealtyGridColumnStringNewBuild(disposedObjectCollection)),
                                        (_stringLine = new RealtyGridColumnStringLineRegionGorod()),
                                        (_stringHouseAdr = new RealtyGridColumnStringHouseAdr()),
                                        (_stringHouse = new RealtyGridColumnStringHouse()),
                                        (_stringFloorChar = new RealtyGridColumnStringFloorChar()),
                                        (_stringTotalArea = new RealtyGridColumnStringTotalArea()),
                                        (_stringLivArea = new RealtyGridColumnStringLivArea()),
                                        (_stringKitArea = new RealtyGridColumnStringKitArea()),
                                        (_stringPriceRub = new RealtyGridColumnStringPriceRub(disposedObjectCollection)),
                                        (_stringPriceUsd = new RealtyGridColumnStringPriceUsd(disposedObjectCollection)),
                                        (_stringPriceEur = new RealtyGridColumnStringPriceEur(disposedObjectCollection)),
                                        (_sourceName = new RealtyGridColumnSourceName(disposedObjectCollection)),
                                        (_stringModDate = new RealtyGridColumnStringModDate()),
                                        (_noticeContactInfo = new RealtyGridColumnNoticeContactInfo(disposedObjectCollection)),
                                        (_stringUrlOffer = new RealtyGridColumnStringUrlOffer(disposedObjectCollection))
                                });
		}
	}
}
