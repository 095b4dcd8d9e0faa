/*
 * Sets up a three-column grid: rubric name, a full-string column and a description. The
 * constructor creates the three columns and passes them to the inherited AddItems as one array.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
	public class GridNotebook : RealtyGridColumnCollection {
		#region colums

		private RealtyGridColumnNotebookRubrName _rubrName;
		private RealtyGridColumnNotebookStringFull _stringFull;
		private RealtyGridColumnNotebookDescr _notebookDescr;

		#endregion

		public GridNotebook(RealtyDisposedObjectCollectionList disposedObjectCollection) {
			// Array order is the order AddItems receives them; each assignment also keeps the
			// column in its field.
			AddItems(new DorlarenDataGridColumn[] { _rubrName = new RealtyGridColumnNotebookRubrName(),
			                                    _stringFull = new RealtyGridColumnNotebookStringFull(),
			                                    _notebookDescr = new RealtyGridColumnNotebookDescr()});
		}
	}
}
