/*
 * Lays out a seven-column grid of a client's notices: on-server marker, local creation and
 * modification dates, rubric, state, source and comment. The constructor creates the columns
 * inside one array initializer, stores each in its field, and passes the array to the inherited
 * AddItems. Only the on-server column receives the disposedObjectCollection list.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
	// Список всех объявлений просматриваемого клиента
	public class GridUsersNotice : RealtyGridColumnCollection {
		#region colums

		private RealtyGridColumnUsersNoticeOnServer _usersNoticeOnServer;
		private RealtyGridColumnUsersNoticeLocalCreateDate _usersNoticeLocalCreateDate;
		private RealtyGridColumnUsersNoticeLocalModDate _usersNoticeLocalModDate;
		private RealtyGridColumnUsersNoticeRubrName _usersNoticeRubrName;
		private RealtyGridColumnUsersNoticeStateName _usersNoticeStateName;
		private RealtyGridColumnUsersNoticeSourceName _usersNoticeSourceName;
		private RealtyGridColumnUsersNoticeComment _usersNoticeComment;

		#endregion

		public GridUsersNotice(RealtyDisposedObjectCollectionList disposedObjectCollection) {
			// The on-server column is built first and is the only one given
			// disposedObjectCollection; the other six are created without arguments.
			AddItems(new DorlarenDataGridColumn[] { _usersNoticeOnServer = new RealtyGridColumnUsersNoticeOnServer(disposedObjectCollection),
			                                    _usersNoticeLocalCreateDate = new RealtyGridColumnUsersNoticeLocalCreateDate(),
			                                    _usersNoticeLocalModDate = new RealtyGridColumnUsersNoticeLocalModDate(),
			                                    _usersNoticeRubrName = new RealtyGridColumnUsersNoticeRubrName(),
			                                    _usersNoticeStateName = new RealtyGridColumnUsersNoticeStateName(),
			                                    _usersNoticeSourceName = new RealtyGridColumnUsersNoticeSourceName(),
			                                    _usersNoticeComment = new RealtyGridColumnUsersNoticeComment()});
		}
	}
}
