/*
 * Builds sixteen grid columns in the constructor and passes them in one array to the inherited
 * AddItems. The assignment expression inside the initializer also stores each element in its
 * field. Instead of the room, house, floor, living area and kitchen area columns, this set uses
 * RealtyGridColumnStringApartm, RealtyGridColumnStringDistanceFromMkad,
 * RealtyGridColumnStringHighWay, RealtyGridColumnStringLineRegionAdress and
 * RealtyGridColumnStringAreaSize. The list of column types is identical to GridRubr100043's list.
 * The constructor argument is handed to the same eight column kinds as in the other collections.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
    /// <summary>
	/// Коллкция столбцов грида для вывода обьявлений рубрики 100031
	///</summary>
	public class GridRubr100031 : RealtyGridColumnCollection {

		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// Holds the RealtyGridColumnIsFoto created by the constructor, reached through the
		/// declared base type RealtyGridColumnWithClickImage.
		/// </summary>
		private RealtyGridColumnWithClickImage _isFoto;
		private RealtyGridColumnStringApartm _stringApartm;
		/// <summary>
		/// The distance and highway columns follow the RealtyGridColumnStringApartm column and come
		/// before the location column. All three are built without the disposed-object list.
		/// </summary>
		private RealtyGridColumnStringDistanceFromMkad _stringDistanceFromMkad;
		private RealtyGridColumnStringHighWay _stringHighWay;
		private RealtyGridColumnStringLineRegionAdress _stringLine;
		/// <summary>
		/// Both a total area column and an area size column are added here. GridRubr100032 keeps
		/// only the area size column.
		/// </summary>
		private RealtyGridColumnStringTotalArea _stringTotalArea;
		private RealtyGridColumnStringAreaSize _stringAreaSize;
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		private RealtyGridColumnSourceName _sourceName;
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;
		/// <summary>
		/// Final column in the array. It receives the same list instance as the other seven
		/// disposed-object-aware columns.
		/// </summary>
		private RealtyGridColumnStringUrlOffer _stringUrlOffer;

		/// <summary>
		/// Конструктор объекта управления коллекцией столбцов грида с
        /// указанием колекции которая будет освобождатся с помощью этого
        /// объекта
		///</summary>
		public GridRubr100031(RealtyDisposedObjectCollectionList disposedObjectCollection) {
                // Создаем коллекцию с начальными параметрами
                AddItems(new DorlarenDataGridColumn[]{
                                        (_noticeID = new RealtyGridColumnNoticeID()),
                                        (_isMap = new RealtyGridColumnIsMap(disposedObjectCollection)),
                                        (_isFoto = new RealtyGridColumnIsFoto(disposedObjectCollection)),
                                        (_stringApartm = new RealtyGridColumnStringApartm()),
                                        (_stringDistanceFromMkad = new RealtyGridColumnStringDistanceFromMkad()),
                                        (_stringHighWay = new RealtyGridColumnStringHighWay()),
                                        (_stringLine = new RealtyGridColumnStringLineRegionAdress()),
                                        (_stringTotalArea = new RealtyGridColumnStringTotalArea()),
                                        (_stringAreaSize = new RealtyGridColumnStringAreaSize()),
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
