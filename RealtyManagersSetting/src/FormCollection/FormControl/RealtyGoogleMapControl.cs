/*
 * Hosts a web browser that shows a map page built by RealtyManager.Instance, and passes what the
 * page's script reports back to the owning form as events. Callers pick one of the Set methods to
 * load a view page, a marker-editing page or a region-editing page, sized to the control's current
 * width and height. If building the page throws, a fixed not-available page from the resources is
 * shown instead. The control is the browser's scripting object, so script in the loaded page can
 * call SaveNewLocation, ClearPointList and AddPoint, and each forwards its arguments to the
 * matching event.
 */
using System.Windows.Forms;
using velvoVik;
using velvoVik.Grid;
using RealtyManagers.Properties;
using System.Web;

namespace RealtyManagers.Setting.FormCollection.FormControl {
    public partial class RealtyGoogleMapControl : UserControl {

        #region "STRUCTS"

        #endregion

        #region "ENUMS"

        #endregion

        #region "DELEGATES"

        /// <summary>
        /// Coordinates reach handlers as the strings the page passed, with no parsing or range
        /// check.
        /// </summary>
        public delegate void MarkerLocationChangeEventHandler(string latitude, string longitude);
        public delegate void RegionPointsClearEventHandler();
        public delegate void RegionPointsAddEventHandler(string latitude, string longitude);
        public delegate void PressEscapeEventHandler();

        #endregion
        
        #region "EVENTS and PROPERTIES"

        /// <summary>
        /// Each event keeps its own delegate field so the raise methods can test it for null; with
        /// no subscriber, a raise call does nothing.
        /// </summary>
        private PressEscapeEventHandler _onPressEscape = null;
        public event PressEscapeEventHandler PressEscape {
            add { _onPressEscape += value; }
            remove { _onPressEscape -= value; }
        }

        private MarkerLocationChangeEventHandler _onMarkerLocationChange = null;
        public event MarkerLocationChangeEventHandler MarkerLocationChange {
            add { _onMarkerLocationChange += value; }
            remove { _onMarkerLocationChange -= value; }
        }

        /// <summary>
        /// A region is reported as separate clear and add calls in whatever order the page makes
        /// them; the control keeps no point list itself, so handlers must build it.
        /// </summary>
        private RegionPointsClearEventHandler _onRegionPointsClear = null;
        public event RegionPointsClearEventHandler RegionPointsClear {
            add { _onRegionPointsClear += value; }
            remove { _onRegionPointsClear -= value; }
        }

        private RegionPointsAddEventHandler _onRegionPointAdd = null;
        public event RegionPointsAddEventHandler RegionPointAdd {
            add { _onRegionPointAdd += value; }
            remove { _onRegionPointAdd -= value; }
        }

        #endregion

        #region "GLOBALS"

        #endregion

        #region "CONSTRUCTORS"

        public RealtyGoogleMapControl() {
            InitializeComponent();
            // Exposes this control's public methods to script in the page through window.external;
            // without it the page could not report a moved marker or region points.
            this._webBrowser.ObjectForScripting = this;
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "METHODS"

        /// <summary>
        /// Width and Height are read at call time, so a page loaded before a resize keeps its old
        /// size until a Set method is called again.
        /// </summary>
        public void SetViewHtmlByRow(DorlarenDataRow row) {
            try {               
                _webBrowser.DocumentText = RealtyManager.Instance.GoogleGetViewHtmlByRow(row, this.Width, this.Height);
            } catch {
                _webBrowser.DocumentText = Resources.HtmlNotAvailableMap;
            }
        }
        public void SetViewHtmlByCoord(string coord) {
            try {
                _webBrowser.DocumentText = RealtyManager.Instance.GoogleGetViewHtmlByCoord(coord, this.Width, this.Height);
            } catch {
                _webBrowser.DocumentText = Resources.HtmlNotAvailableMap;
            }
        }

        public void SetEditMarkerHtmlBySearchString(string searchString) {
            try {
                _webBrowser.DocumentText = RealtyManager.Instance.GoogleGetMarkerBySearchToEdit(searchString, this.Width, this.Height);
            } catch {
                _webBrowser.DocumentText = Resources.HtmlNotAvailableMap;
            }
        }
        public void SetEditRegionHtmlBySearchString(string searchString) {
            try {
                _webBrowser.DocumentText = RealtyManager.Instance.GoogleGetRegionBySearchToEdit(searchString, this.Width, this.Height);
            } catch {
                _webBrowser.DocumentText = Resources.HtmlNotAvailableMap;
            }
        }

        public void SetEditMarkerHtmlByCoord(string coord) {
            try {
                _webBrowser.DocumentText = RealtyManager.Instance.GoogleGetMarkerByCoordToEdit(coord, this.Width, this.Height);
            } catch {
                _webBrowser.DocumentText = Resources.HtmlNotAvailableMap;
            }
        }
        public void SetEditRegionHtmlByCoord(string coord) {
            try {
                _webBrowser.DocumentText = RealtyManager.Instance.GoogleGetRegionByCoordToEdit(coord, this.Width, this.Height);
            } catch {
                _webBrowser.DocumentText = Resources.HtmlNotAvailableMap;
            }
        }
        
        /// <summary>
        /// Loads an editing page with no starting coordinate, for a record that has no location
        /// yet.
        /// </summary>
        public void SetEditMarkerHtmlEmpty() {
            try {
                _webBrowser.DocumentText = RealtyManager.Instance.GoogleGetMarkerByEmptyCoord(this.Width, this.Height);
            } catch {
                _webBrowser.DocumentText = Resources.HtmlNotAvailableMap;
            }
        }
        public void SetEditRegionHtmlEmpty() {
            try {
                _webBrowser.DocumentText = RealtyManager.Instance.GoogleGetRegionByEmptyCoord(this.Width, this.Height);
            } catch {
                _webBrowser.DocumentText = Resources.HtmlNotAvailableMap;
            }
        }

        /// <summary>
        /// Meant to be called by the page's script after the marker is placed or moved.
        /// </summary>
        public void SaveNewLocation(string latitude, string longitude) {
            if (_onMarkerLocationChange != null) _onMarkerLocationChange(latitude, longitude);
        }

        public void ClearPointList() {
            if (_onRegionPointsClear != null) _onRegionPointsClear();
        }

        public void AddPoint(string latitude, string longitude) {
            if (_onRegionPointAdd != null) _onRegionPointAdd(latitude, longitude);
        }

        #endregion

        #region "ON_EVENTS"

        /// <summary>
        /// Only Escape is acted on; any other key is left to the browser.
        /// </summary>
        private void _webBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                if (_onPressEscape != null) _onPressEscape();
            }
        }

        #endregion

    }
}
