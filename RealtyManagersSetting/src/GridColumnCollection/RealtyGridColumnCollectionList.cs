/*
 * Builds one object of each of 25 grid column collection types (18 GridRubr types and 7 others)
 * when constructed, and exposes each one through its own read-only property. Every object gets the
 * same RealtyDisposedObjectCollectionList passed to the constructor, so they all share that one
 * collection. The fields are assigned only in the constructor, so each property returns the object
 * created there for as long as this list exists. No other setup call is needed before reading the
 * properties.
 */
using System.Windows.Forms;
using RealtyManagers.Setting.DisposedObjectCollection;

namespace RealtyManagers.Setting.GridColumnCollection
{
    /// <summary>
    /// Holds the grid column collections and hands them out. It adds no behaviour of its own beyond
    /// creating them and returning them.
    /// </summary>
    public class RealtyGridColumnCollectionList
    {
        /// <summary>
        /// The eighteen GridRubr fields follow the same pattern: one field per type, filled once in
        /// the constructor. They are never reassigned in this class.
        /// </summary>
        private GridRubr100010 _gridRubr100010;
        private GridRubr100020 _gridRubr100020;
        private GridRubr100031 _gridRubr100031;
        private GridRubr100032 _gridRubr100032;
        private GridRubr100041 _gridRubr100041;
        private GridRubr100042 _gridRubr100042;
        private GridRubr100043 _gridRubr100043;
        private GridRubr100051 _gridRubr100051;
        private GridRubr100052 _gridRubr100052;
        private GridRubr100060 _gridRubr100060;
        private GridRubr100071 _gridRubr100071;
        private GridRubr100072 _gridRubr100072;
        private GridRubr100073 _gridRubr100073;
        private GridRubr100074 _gridRubr100074;
        private GridRubr100080 _gridRubr100080;
        private GridRubr100091 _gridRubr100091;
        private GridRubr100092 _gridRubr100092;
        private GridRubr100093 _gridRubr100093;

        /// <summary>
        /// The remaining seven fields follow the same pattern as the GridRubr fields above.
        /// </summary>
        private GridUsersNotice _gridUsersNotice;

        private GridNotebook _gridNotebook;

        private GridLocationControl _gridLocationControl;

        private GridKladrSearch _gridKladrSearch;

        private GridKladrSelect _gridKladrSelect;

        private GridStreetSearch _gridStreetSearch;

        private GridSubscriptionManagement _gridSubscriptionManagement;

        /// <summary>
        /// Creates all 25 objects right away, in the order their fields are declared, rather than
        /// on first access. Each constructor receives the same disposedObjectCollection reference.
        /// This constructor does not check that argument itself, so a null value reaches every grid
        /// type unchanged. If any grid constructor throws, the exception leaves this constructor
        /// and no list object is returned.
        /// </summary>
        public RealtyGridColumnCollectionList(RealtyDisposedObjectCollectionList disposedObjectCollection)
        {
            _gridRubr100010 = new GridRubr100010(disposedObjectCollection);
            _gridRubr100020 = new GridRubr100020(disposedObjectCollection);
            _gridRubr100031 = new GridRubr100031(disposedObjectCollection);
            _gridRubr100032 = new GridRubr100032(disposedObjectCollection);
            _gridRubr100041 = new GridRubr100041(disposedObjectCollection);
            _gridRubr100042 = new GridRubr100042(disposedObjectCollection);
            _gridRubr100043 = new GridRubr100043(disposedObjectCollection);
            _gridRubr100051 = new GridRubr100051(disposedObjectCollection);
            _gridRubr100052 = new GridRubr100052(disposedObjectCollection);
            _gridRubr100060 = new GridRubr100060(disposedObjectCollection);
            _gridRubr100071 = new GridRubr100071(disposedObjectCollection);
            _gridRubr100072 = new GridRubr100072(disposedObjectCollection);
            _gridRubr100073 = new GridRubr100073(disposedObjectCollection);
            _gridRubr100074 = new GridRubr100074(disposedObjectCollection);
            _gridRubr100080 = new GridRubr100080(disposedObjectCollection);
            _gridRubr100091 = new GridRubr100091(disposedObjectCollection);
            _gridRubr100092 = new GridRubr100092(disposedObjectCollection);
            _gridRubr100093 = new GridRubr100093(disposedObjectCollection);

            // The seven non-GridRubr types use the same shared collection as the GridRubr ones.
            // All 25 instances therefore use one disposed-object collection.
            _gridUsersNotice = new GridUsersNotice(disposedObjectCollection);

            _gridNotebook = new GridNotebook(disposedObjectCollection);

            _gridLocationControl = new GridLocationControl(disposedObjectCollection);

            _gridKladrSearch = new GridKladrSearch(disposedObjectCollection);

            _gridKladrSelect = new GridKladrSelect(disposedObjectCollection);

            _gridStreetSearch = new GridStreetSearch(disposedObjectCollection);

            _gridSubscriptionManagement = new GridSubscriptionManagement(disposedObjectCollection);
        }

        /// <summary>
        /// Each getter returns its field directly, with no lazy creation and no copy made here.
        /// Repeated reads give back what the constructor stored. The same applies to every property
        /// below.
        /// </summary>
        public GridRubr100010 GridRubr100010
        {
            get { return _gridRubr100010; }
        }
        public GridRubr100020 GridRubr100020
        {
            get { return _gridRubr100020; }
        }
        public GridRubr100031 GridRubr100031
        {
            get { return _gridRubr100031; }
        }
        public GridRubr100032 GridRubr100032
        {
            get { return _gridRubr100032; }
        }
        public GridRubr100041 GridRubr100041
        {
            get { return _gridRubr100041; }
        }
        public GridRubr100042 GridRubr100042
        {
            get { return _gridRubr100042; }
        }
        public GridRubr100043 GridRubr100043
        {
            get { return _gridRubr100043; }
        }
        public GridRubr100051 GridRubr100051
        {
            get { return _gridRubr100051; }
        }
        public GridRubr100052 GridRubr100052
        {
            get { return _gridRubr100052; }
        }
        public GridRubr100060 GridRubr100060
        {
            get { return _gridRubr100060; }
        }
        public GridRubr100071 GridRubr100071
        {
            get { return _gridRubr100071; }
        }
        public GridRubr100072 GridRubr100072
        {
            get { return _gridRubr100072; }
        }
        public GridRubr100073 GridRubr100073
        {
            get { return _gridRubr100073; }
        }
        public GridRubr100074 GridRubr100074
        {
            get { return _gridRubr100074; }
        }
        public GridRubr100080 GridRubr100080
        {
            get { return _gridRubr100080; }
        }
        public GridRubr100091 GridRubr100091
        {
            get { return _gridRubr100091; }
        }
        public GridRubr100092 GridRubr100092
        {
            get { return _gridRubr100092; }
        }
        public GridRubr100093 GridRubr100093
        {
            get { return _gridRubr100093; }
        }

        /// <summary>
        /// The properties from here to the end of the class expose the seven non-GridRubr objects.
        /// They have no setter, so callers cannot replace these objects through this class.
        /// </summary>
        public GridUsersNotice GridUsersNotice
        {
            get { return _gridUsersNotice; }
        }

        public GridNotebook GridNotebook
        {
            get { return _gridNotebook; }
        }

        public GridLocationControl GridLocationControl
        {
            get { return _gridLocationControl; }
        }

        public GridKladrSearch GridKladrSearch
        {
            get { return _gridKladrSearch; }
        }

        public GridKladrSelect GridKladrSelect
        {
            get { return _gridKladrSelect; }
        }

        public GridStreetSearch GridStreetSearch
        {
            get { return _gridStreetSearch; }
        }

        /// <summary>
        /// This is the last getter. It returns the object created by the last step of the
        /// constructor.
        /// </summary>
        public GridSubscriptionManagement GridSubscriptionManagement
        {
            get { return _gridSubscriptionManagement; }
        }
    }
}
