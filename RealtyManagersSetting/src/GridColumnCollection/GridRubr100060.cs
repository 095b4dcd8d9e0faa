/*
 * Builds fourteen grid columns in the constructor and hands them to the inherited AddItems in a
 * single array, with each element also stored in its field. It is the smallest set here, and it
 * has no area size, room or house columns. RealtyGridColumnStringApartmObject fills the
 * _stringApartm slot, and RealtyGridColumnStringLineStranaGorod fills the _stringLine slot. The
 * same RealtyDisposedObjectCollectionList instance is passed to the map, photo, three price,
 * source name, contact info and URL columns.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
    /// <summary>
	/// Коллкция столбцов грида для вывода обьявлений рубрики 100060
	///</summary>
	public class GridRubr100060 : RealtyGridColumnCollection {

		private RealtyGridColumnNoticeID _noticeID;
		private RealtyGridColumnIsMap _isMap;
		/// <summary>
		/// Declared as RealtyGridColumnWithClickImage, and the constructor assigns a
		/// RealtyGridColumnIsFoto to it.
		/// </summary>
		private RealtyGridColumnWithClickImage _isFoto;
		/// <summary>
		/// The field keeps the name _stringApartm but holds a RealtyGridColumnStringApartmObject,
		/// not the RealtyGridColumnStringApartm used in other collections.
		/// </summary>
		private RealtyGridColumnStringApartmObject _stringApartm;
		private RealtyGridColumnStringTypeBargain _stringTypeBargain;
		/// <summary>
		/// The location slot here uses RealtyGridColumnStringLineStranaGorod.
		/// </summary>
		private RealtyGridColumnStringLineStranaGorod _stringLine;
		/// <summary>
		/// The only area column in this set, and it is followed directly by the price columns.
		/// </summary>
		private RealtyGridColumnStringTotalArea _stringTotalArea;
		private RealtyGridColumnStringPriceRub _stringPriceRub;
		private RealtyGridColumnStringPriceUsd _stringPriceUsd;
		private RealtyGridColumnStringPriceEur _stringPriceEur;
		private RealtyGridColumnSourceName _sourceName;
		private RealtyGridColumnStringModDate _stringModDate;
		private RealtyGridColumnNoticeContactInfo _noticeContactInfo;
		/// <summary>
		/// Last of the fourteen columns and the last to receive the disposed-object list.
		/// </summary>
		private RealtyGridColumnStringUrlOffer _stringUrlOffer;

		/// <summary>
		/// Конструктор объекта управления коллекцией столбцов грида с
        /// указанием колекции которая будет освобождатся с помощью этого
        /// объекта
		///</summary>
		public GridRubr100060(RealtyDisposedObjectCollectionList disposedObjectCollection) {
                // Создаем коллекцию с начальными параметрами
                AddItems(new DorlarenDataGridColumn[]{
                                        (_noticeID = new RealtyGridColumnNoticeID()),
                                        (_isMap = new RealtyGridColumnIsMap(disposedObjectCollection)),
                                        (_isFoto = new RealtyGridColumnIsFoto(disposedObjectCollection)),
                                        (_stringApartm = new RealtyGridColumnStringApartmObject()),
                                        (_stringTypeBargain = new RealtyGridColumnStringTypeBargain()),
                                        (_stringLine = new RealtyGridColumnStringLineStranaGorod()),
                                        (_stringTotalArea = new RealtyGridColumnStringTotalArea()),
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
