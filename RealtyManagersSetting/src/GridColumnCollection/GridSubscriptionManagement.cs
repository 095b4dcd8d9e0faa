/*
 * Lays out a ten-column grid for mailing requests: active flag, creation date, e-mail and copy
 * address, contact data type, own contact, note, enclosure flag, subject and query name. The
 * constructor creates each column inside one array initializer, keeps it in its field, and passes
 * the array to the inherited AddItems. Only the active-flag column receives the
 * disposedObjectCollection list; the other nine take no arguments.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection {
	public class GridSubscriptionManagement : RealtyGridColumnCollection {
		#region colums

		/// <summary>
		/// The active-flag column is first in the array and is the only column here built with
		/// disposedObjectCollection.
		/// </summary>
		private RealtyGridColumnRequestForMailingIsActive _requestForMailingIsActive;
		private RealtyGridColumnRequestForMailingDateCreate _requestForMailingDateCreate;
		private RealtyGridColumnRequestForMailingEMail _requestForMailingEMail;
		private RealtyGridColumnRequestForMailingEMailCopy _requestForMailingEMailCopy;
		private RealtyGridColumnRequestForMailingContactDataType _requestForMailingContactDataType;
		private RealtyGridColumnRequestForMailingMyContact _requestForMailingMyContact;
		private RealtyGridColumnRequestForMailingNote _requestForMailingNote;
		private RealtyGridColumnRequestForMailingIsEnclosure _requestForMailingIsEnclosure;
		private RealtyGridColumnRequestForMailingSubject _requestForMailingSubject;
		private RealtyGridColumnRequestForMailingFriendlyNameQuery _requestForMailingFriendlyNameQuery;

		#endregion

		public GridSubscriptionManagement(RealtyDisposedObjectCollectionList disposedObjectCollection) {
			// Ten entries, in the order written, are what AddItems receives; moving an entry
			// changes the order AddItems receives.
			AddItems(new DorlarenDataGridColumn[] { _requestForMailingIsActive = new RealtyGridColumnRequestForMailingIsActive(disposedObjectCollection),
			                                    _requestForMailingDateCreate = new RealtyGridColumnRequestForMailingDateCreate(),
			                                    _requestForMailingEMail = new RealtyGridColumnRequestForMailingEMail(),
			                                    _requestForMailingEMailCopy = new RealtyGridColumnRequestForMailingEMailCopy(),
			                                    _requestForMailingContactDataType = new RealtyGridColumnRequestForMailingContactDataType(),
			                                    _requestForMailingMyContact = new RealtyGridColumnRequestForMailingMyContact(),
			                                    _requestForMailingNote = new RealtyGridColumnRequestForMailingNote(),
			                                    _requestForMailingIsEnclosure = new RealtyGridColumnRequestForMailingIsEnclosure(),
			                                    _requestForMailingSubject = new RealtyGridColumnRequestForMailingSubject(),
			                                    _requestForMailingFriendlyNameQuery = new RealtyGridColumnRequestForMailingFriendlyNameQuery()});
		}
	}
}
