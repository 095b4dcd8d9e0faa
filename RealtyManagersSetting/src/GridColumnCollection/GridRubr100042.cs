/*
 * Builds eighteen grid columns in the constructor, stores each in its field through the assignment
 * expression, and passes the array to the inherited AddItems in one call. Compared with
 * GridRubr100041, it has no time column and uses RealtyGridColumnStringLineRayonGorod for the
 * _stringLine slot. Compared with GridRubr100020, it has no RealtyGridColumnStringNewBuild column.
 * The RealtyDisposedObjectCollectionList argument reaches the map, photo, three price, source
 * name, contact info and URL columns as the same instance.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
    /// <summary>
	/// Коллкция столбцов грида для вывода обьявлений рубрики 100042
	///</summary>
	public class GridRubr100042 : RealtyGridColumnCollection {

		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// Declared as RealtyGridColumnWithClickImage, and the constructor stores a
		/// RealtyGridColumnIsFoto here.
		/// </summary>
		private RealtyGridColumnWithClickImage _isFoto;
		private RealtyGridColumnStringRoomCountAll _stringRoomCountAll;
		/// <summary>
		/// The location column comes directly after the room count column because this set has no
		/// new-build column between them.
		/// </summary>
		private RealtyGridColumnStringLineRayonGorod _stringLine;
		/// <summary>
		/// Follows the location column directly, since there is no time column in this set.
		/// </summary>
		private RealtyGridColumnStringHouseAdr _stringHouseAdr;
		private RealtyGridColumnStringHouse _stringHouse;
		private RealtyGridColumnStringFloorChar _stringFloorChar;
		private RealtyGridColumnStringTotalArea _stringTotalArea;
		private RealtyGridColumnStringLivArea _stringLivArea;
		private RealtyGridColumnStringKitArea _stringKitArea;
		/// <summary>
		/// The first of the three price columns that receive the disposed-object list.
		/// </summary>
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		private RealtyGridColumnSourceName _sourceName;
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;
		/// <summary>
		/// Last of the eighteen elements.
		/// </summary>
		private RealtyGridColumnStringUrlOffer _stringUrlOffer;

		/// <summary>
		/// Конструктор объекта управления коллекцией столбцов грида с
        /// указанием колекции которая будет освобождатся с помощью этого
        /// объекта
		///</summary>
		public GridRubr100042(RealtyDisposedObjectCollectionList disposedObjectCollection) {
                // Создаем коллекцию с начальными параметрами
                AddItems(new DorlarenDataGridColumn[]{
                                        (_noticeID = new RealtyGridColumnNoticeID()),
                                        (_isMap = new RealtyGridColumnIsMap(disposedObjectCollection)),
                                        (_isFoto = new RealtyGridColumnIsFoto(disposedObjectCollection)),
                                        (_stringRoomCountAll = new RealtyGridColumnStringRoomCountAll()),
                                        (_stringLine = new RealtyGridColumnStringLineRayonGorod()),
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
