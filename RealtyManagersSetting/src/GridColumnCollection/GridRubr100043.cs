/*
 * Builds sixteen grid columns in the constructor and hands them in one array to the inherited
 * AddItems. The assignment expression inside the initializer also keeps each column in its field.
 * The list of column types and their order are the same as in GridRubr100031. The shared
 * RealtyDisposedObjectCollectionList instance goes to the map, photo, three price, source name,
 * contact info and URL columns. The apartment, distance, highway, location and area columns are
 * built with no arguments.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
    /// <summary>
	/// Коллкция столбцов грида для вывода обьявлений рубрики 100043
	///</summary>
	public class GridRubr100043 : RealtyGridColumnCollection {

		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// Declared as RealtyGridColumnWithClickImage and set to the RealtyGridColumnIsFoto created
		/// in the constructor.
		/// </summary>
		private RealtyGridColumnWithClickImage _isFoto;
		private RealtyGridColumnStringApartm _stringApartm;
		/// <summary>
		/// The distance and highway columns come in this order, after RealtyGridColumnStringApartm.
		/// </summary>
		private RealtyGridColumnStringDistanceFromMkad _stringDistanceFromMkad;
		private RealtyGridColumnStringHighWay _stringHighWay;
		private RealtyGridColumnStringLineRegionAdress _stringLine;
		/// <summary>
		/// Total area comes before area size in both the field list and the array.
		/// </summary>
		private RealtyGridColumnStringTotalArea _stringTotalArea;
		private RealtyGridColumnStringAreaSize _stringAreaSize;
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		/// <summary>
		/// Takes the same disposed-object list instance as the price columns above it.
		/// </summary>
		private RealtyGridColumnSourceName _sourceName;
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;
		/// <summary>
		/// Final element of the array.
		/// </summary>
		private RealtyGridColumnStringUrlOffer _stringUrlOffer;

		/// <summary>
		/// Конструктор объекта управления коллекцией столбцов грида с
        /// указанием колекции которая будет освобождатся с помощью этого
        /// объекта
		///</summary>
		public GridRubr100043(RealtyDisposedObjectCollectionList disposedObjectCollection) {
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
