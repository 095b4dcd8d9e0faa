/*
 * Builds fifteen grid columns in the constructor and passes them in one array to the inherited
 * AddItems. The assignment expressions in the initializer also store each column in its field. The
 * set combines RealtyGridColumnStringApartm with RealtyGridColumnStringTypeBargain. It has no
 * distance or highway columns, and it keeps both the total area and area size columns after the
 * location column. The map, photo, price, source name, contact info and URL columns share the
 * RealtyDisposedObjectCollectionList instance passed in.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
    /// <summary>
	/// Коллкция столбцов грида для вывода обьявлений рубрики 100052
	///</summary>
	public class GridRubr100052 : RealtyGridColumnCollection {

		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// Holds the RealtyGridColumnIsFoto from the constructor under the declared type
		/// RealtyGridColumnWithClickImage.
		/// </summary>
		private RealtyGridColumnWithClickImage _isFoto;
		private RealtyGridColumnStringApartm _stringApartm;
		/// <summary>
		/// The bargain-type column follows RealtyGridColumnStringApartm directly, and the location
		/// column comes next.
		/// </summary>
		private RealtyGridColumnStringTypeBargain _stringTypeBargain;
		private RealtyGridColumnStringLineRegionAdress _stringLine;
		private RealtyGridColumnStringTotalArea _stringTotalArea;
		/// <summary>
		/// Area size follows total area, matching the array order.
		/// </summary>
		private RealtyGridColumnStringAreaSize _stringAreaSize;
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		private RealtyGridColumnSourceName _sourceName;
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;
		/// <summary>
		/// Final element passed to AddItems.
		/// </summary>
		private RealtyGridColumnStringUrlOffer _stringUrlOffer;

		/// <summary>
		/// Конструктор объекта управления коллекцией столбцов грида с
        /// указанием колекции которая будет освобождатся с помощью этого
        /// объекта
		///</summary>
		public GridRubr100052(RealtyDisposedObjectCollectionList disposedObjectCollection) {
                // Создаем коллекцию с начальными параметрами
                AddItems(new DorlarenDataGridColumn[]{
                                        (_noticeID = new RealtyGridColumnNoticeID()),
                                        (_isMap = new RealtyGridColumnIsMap(disposedObjectCollection)),
                                        (_isFoto = new RealtyGridColumnIsFoto(disposedObjectCollection)),
                                        (_stringApartm = new RealtyGridColumnStringApartm()),
                                        (_stringTypeBargain = new RealtyGridColumnStringTypeBargain()),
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
