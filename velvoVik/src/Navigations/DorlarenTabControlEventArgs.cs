/*
 * Carries a tab page and an optional value of any type for tab-control events. The shorter
 * constructors chain to the full one and pass null for whatever they omit. Both properties stay
 * writable after construction.
 */
namespace velvoVik.Navigations {
    public class DorlarenTabControlEventArgs {

        private DorlarenTabPage _tabPage;
        private object _sendValue;

        public DorlarenTabControlEventArgs(DorlarenTabPage tabPage, object sendValue) {
            _tabPage = tabPage;
            _sendValue = sendValue;
        }

        public DorlarenTabControlEventArgs(DorlarenTabPage tabPage)
            : this(tabPage, null) {
        }

        public DorlarenTabControlEventArgs()
            : this(null, null) {
        }

        public DorlarenTabPage TabPage {
            set { _tabPage = value; }
            get { return _tabPage; }
        }

        public object SendValue {
            set { _sendValue = value; }
            get { return _sendValue; }
        }
    }
}
