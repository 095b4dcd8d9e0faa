/*
 * Builds fifteen grid columns in the constructor, stores each in its field through the assignment
 * expression, and passes the array to the inherited AddItems in a single call. The set matches
 * GridRubr100031 except that it has no RealtyGridColumnStringTotalArea column. After
 * RealtyGridColumnStringLineRegionAdress comes the area size column alone. The
 * RealtyDisposedObjectCollectionList argument is forwarded, as the same instance, to the map,
 * photo, price, source, contact and URL columns. The others are created without it.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
    /// <summary>
	/// Коллкция столбцов грида для вывода обьявлений рубрики 100032
	///</summary>
	public class GridRubr100032 : RealtyGridColumnCollection {

		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// The declared type is RealtyGridColumnWithClickImage, and the constructor assigns a
		/// RealtyGridColumnIsFoto instance, which must stay assignable to it.
		/// </summary>
		private RealtyGridColumnWithClickImage _isFoto;
		private RealtyGridColumnStringApartm _stringApartm;
		private RealtyGridColumnStringDistanceFromMkad _stringDistanceFromMkad;
		private RealtyGridColumnStringHighWay _stringHighWay;
		private RealtyGridColumnStringLineRegionAdress _stringLine;
		/// <summary>
		/// The only area column in this set. It sits directly after the location column, with no
		/// total area column before it.
		/// </summary>
		private RealtyGridColumnStringAreaSize _stringAreaSize;
		/// <summary>
		/// The price columns for roubles, dollars and euros each get the disposed-object list.
		/// </summary>
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		private RealtyGridColumnSourceName _sourceName;
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;
		/// <summary>
		/// Last element passed to AddItems.
		/// </summary>
		private RealtyGridColumnStringUrlOffer _stringUrlOffer;

		/// <summary>
		/// Конструктор объекта управления коллекцией столбцов грида с
        /// указанием колекции которая будет освобождатся с помощью этого
        /// объекта
		///</summary>
		public GridRubr100032(RealtyDisposedObjectCollectionList disposedObjectCollection) {
                // Создаем коллекцию с начальными параметрами
                AddItems(new DorlarenDataGridColumn[]{
                                        (_noticeID = new RealtyGridColumnNoticeID()),
                                        (_isMap = new RealtyGridColumnIsMap(disposedObjectCollection)),
                                        (_isFoto = new RealtyGridColumnIsFoto(disposedObjectCollection)),
                                        (_stringApartm = new RealtyGridColumnStringApartm()),
                                        (_stringDistanceFromMkad = new RealtyGridColumnStringDistanceFromMkad()),
                                        (_stringHighWay = new RealtyGridColumnStringHighWay()),
                                        (_stringLine = new RealtyGridColumnStringLineRegionAdress()),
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
