/*
 * Builds nineteen grid columns in the constructor, stores each in its field through the assignment
 * expression inside the array initializer, and passes the whole array to the inherited AddItems in
 * one call. Compared with GridRubr100010, it drops the time column and uses
 * RealtyGridColumnStringLineRayonGorod for the _stringLine slot. The same
 * RealtyDisposedObjectCollectionList instance goes to the map, photo, new-build, three price,
 * source name, contact info and URL columns. The remaining columns take no constructor arguments.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
    /// <summary>
	/// Коллкция столбцов грида для вывода обьявлений рубрики 100020
	///</summary>
	public class GridRubr100020 : RealtyGridColumnCollection {

		/// <summary>
		/// Named _noticeId here, where the other collections spell it _noticeID. It still holds the
		/// first element of the array.
		/// </summary>
		private RealtyGridColumnNoticeID _noticeId;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// Typed as RealtyGridColumnWithClickImage while the constructor stores a
		/// RealtyGridColumnIsFoto here. That compiles because the value is assignable to the
		/// declared type, and code reading the field sees only the members of that declared type.
		/// </summary>
		private RealtyGridColumnWithClickImage _isFoto;
		private RealtyGridColumnStringRoomCountAll _stringRoomCountAll;
		private RealtyGridColumnStringNewBuild _stringNewBuild;
		/// <summary>
		/// The field name _stringLine is shared across the collections, but its column class
		/// changes. In this file it is RealtyGridColumnStringLineRayonGorod.
		/// </summary>
		private RealtyGridColumnStringLineRayonGorod _stringLine;
		private RealtyGridColumnStringHouseAdr _stringHouseAdr;
		private RealtyGridColumnStringHouse _stringHouse;
		private RealtyGridColumnStringFloorChar _stringFloorChar;
		private RealtyGridColumnStringTotalArea _stringTotalArea;
		private RealtyGridColumnStringLivArea _stringLivArea;
		private RealtyGridColumnStringKitArea _stringKitArea;
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		private RealtyGridColumnSourceName _sourceName;
		/// <summary>
		/// From here to the end, the field order matches the array order: modification date, then
		/// contact info, then URL.
		/// </summary>
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;
		private RealtyGridColumnStringUrlOffer _stringUrlOffer;

		/// <summary>
		/// Конструктор объекта управления коллекцией столбцов грида с
        /// указанием колекции которая будет освобождатся с помощью этого
        /// объекта
		///</summary>
		public GridRubr100020(RealtyDisposedObjectCollectionList disposedObjectCollection) {
                // Создаем коллекцию с начальными параметрами
                AddItems(new DorlarenDataGridColumn[]{
                                        (_noticeId = new RealtyGridColumnNoticeID()),
                                        (_isMap = new RealtyGridColumnIsMap(disposedObjectCollection)),
                                        (_isFoto = new RealtyGridColumnIsFoto(disposedObjectCollection)),
                                        (_stringRoomCountAll = new RealtyGridColumnStringRoomCountAll()),
                                        (_stringNewBuild = new RealtyGridColumnStringNewBuild(disposedObjectCollection)),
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
