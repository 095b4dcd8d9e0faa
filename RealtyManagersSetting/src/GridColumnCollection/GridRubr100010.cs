/*
 * Builds a fixed set of twenty grid columns for one listing category and hands them to the
 * inherited AddItems in a single call made from the constructor. Each column object is created
 * inside the array initializer, and the assignment expression stores it in its matching field at
 * the same moment, so the field and the array element are the same instance. Eight columns receive
 * the RealtyDisposedObjectCollectionList passed to the constructor, and every one of them gets
 * that same list instance. The other twelve are built with no arguments. AddItems receives the
 * columns in the order of the array, not the order of the fields.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
    /// <summary>
	/// Коллкция столбцов грида для вывода обьявлений рубрики 100010
	///</summary>
	public class GridRubr100010 : RealtyGridColumnCollection {

		/// <summary>
		/// Each field is set once, in the constructor, to the exact instance placed in the AddItems
		/// array. A field's declared type must stay assignable from the object the constructor
		/// creates for it.
		/// </summary>
		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// Declared with the concrete RealtyGridColumnIsFoto type, while the sibling collections
		/// type this field as the broader RealtyGridColumnWithClickImage.
		/// </summary>
		private RealtyGridColumnIsFoto _isFoto;
		private RealtyGridColumnStringRoomCountAll _stringRoomCountAll;
		private RealtyGridColumnStringNewBuild _stringNewBuild;
		private RealtyGridColumnStringLineMetroRayon _stringLine;
		/// <summary>
		/// The time column goes between the RealtyGridColumnStringLineMetroRayon column and the
		/// house address column. GridRubr100020 and GridRubr100042 have no such column.
		/// </summary>
		private RealtyGridColumnStringTimeAll _stringTimeAll;
		private RealtyGridColumnStringHouseAdr _stringHouseAdr;
		private RealtyGridColumnStringHouse _stringHouse;
		private RealtyGridColumnStringFloorChar _stringFloorChar;
		private RealtyGridColumnStringTotalArea _stringTotalArea;
		private RealtyGridColumnStringLivArea _stringLivArea;
		private RealtyGridColumnStringKitArea _stringKitArea;
		/// <summary>
		/// The three price columns are added next to each other, and each receives the
		/// disposed-object list.
		/// </summary>
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		private RealtyGridColumnSourceName _sourceName;
		/// <summary>
		/// Declared before _stringModDate, but the constructor adds the modification date column
		/// first and the contact info column second. Reordering these fields does not change what
		/// AddItems receives.
		/// </summary>
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;
		private RealtyGridColumnStringModDate _stringModDate;
		/// <summary>
		/// Last element of the array and the last of the eight columns that are given the
		/// disposed-object list.
		/// </summary>
		private RealtyGridColumnStringUrlOffer _stringUrlOffer;

		/// <summary>
		/// Конструктор объекта управления коллекцией столбцов грида с
        /// указанием колекции которая будет освобождатся с помощью этого
        /// объекта
		///</summary>
		public GridRubr100010(RealtyDisposedObjectCollectionList disposedObjectCollection) {
                // Создаем коллекцию с начальными параметрами
                AddItems(new DorlarenDataGridColumn[]{
                                        (_noticeID = new RealtyGridColumnNoticeID()),
                                        (_isMap = new RealtyGridColumnIsMap(disposedObjectCollection)),
                                        (_isFoto = new RealtyGridColumnIsFoto(disposedObjectCollection)),
                                        (_stringRoomCountAll = new RealtyGridColumnStringRoomCountAll()),
                                        (_stringNewBuild = new RealtyGridColumnStringNewBuild(disposedObjectCollection)),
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
