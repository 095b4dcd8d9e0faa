/*
 * Builds nineteen grid columns in the constructor and passes them in one array to the inherited
 * AddItems. The assignment expressions in the initializer also keep each column in its field. The
 * set matches GridRubr100010 without the RealtyGridColumnStringNewBuild column, so only seven
 * columns here receive the RealtyDisposedObjectCollectionList. The list goes to the map, photo,
 * three price, source name and contact info columns, plus the URL column, and every one of them
 * gets the same instance.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
    /// <summary>
	/// Коллкция столбцов грида для вывода обьявлений рубрики 100041
	///</summary>
	public class GridRubr100041 : RealtyGridColumnCollection {

		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// Typed as RealtyGridColumnWithClickImage but holding the RealtyGridColumnIsFoto built in
		/// the constructor.
		/// </summary>
		private RealtyGridColumnWithClickImage _isFoto;
		private RealtyGridColumnStringRoomCountAll _stringRoomCountAll;
		/// <summary>
		/// RealtyGridColumnStringLineMetroRayon is used here, as in GridRubr100010, and the time
		/// column follows it.
		/// </summary>
		private RealtyGridColumnStringLineMetroRayon _stringLine;
		/// <summary>
		/// Present here but absent from GridRubr100042, which also has no new-build column.
		/// </summary>
		private RealtyGridColumnStringTimeAll _stringTimeAll;
		private RealtyGridColumnStringHouseAdr _stringHouseAdr;
		private RealtyGridColumnStringHouse _stringHouse;
		private RealtyGridColumnStringFloorChar _stringFloorChar;
		/// <summary>
		/// Total, living and kitchen area columns come in that order after the floor column, and
		/// each is built without arguments.
		/// </summary>
		private RealtyGridColumnStringTotalArea _stringTotalArea;
		private RealtyGridColumnStringLivArea _stringLivArea;
		private RealtyGridColumnStringKitArea _stringKitArea;
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		/// <summary>
		/// The source name column comes right after the euro price column and also takes the
		/// disposed-object list.
		/// </summary>
		private RealtyGridColumnSourceName _sourceName;
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;
		/// <summary>
		/// Closes the array, after the modification date and contact info columns.
		/// </summary>
		private RealtyGridColumnStringUrlOffer _stringUrlOffer;

		/// <summary>
		/// Конструктор объекта управления коллекцией столбцов грида с
        /// указанием колекции которая будет освобождатся с помощью этого
        /// объекта
		///</summary>
		public GridRubr100041(RealtyDisposedObjectCollectionList disposedObjectCollection) {
                // Создаем коллекцию с начальными параметрами
                AddItems(new DorlarenDataGridColumn[]{
                                        (_noticeID = new RealtyGridColumnNoticeID()),
                                        (_isMap = new RealtyGridColumnIsMap(disposedObjectCollection)),
                                        (_isFoto = new RealtyGridColumnIsFoto(disposedObjectCollection)),
                                        (_stringRoomCountAll = new RealtyGridColumnStringRoomCountAll()),
                                        (_stringLine = new RealtyGridColumnStringLineMetroRayon()),
                                        (_stringTimeAll = new RealtyGridColumnStringTimeAll()),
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
