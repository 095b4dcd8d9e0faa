/*
 * Holds a tab's caption, whether it can close, and four owned graphics paths (_ramka, _page and
 * their active forms), together with its horizontal position and width. SetLocalParameters
 * supplies the geometry. ChangeLocation then shifts all four paths and LocationX together. The
 * page disposes its paths when they are replaced and when it is disposed.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace velvoVik.Navigations {
    public class DorlarenTabPage : DorlarenBaseDisposedClass {

        private GraphicsPath _ramka;
        private GraphicsPath _page;
        private GraphicsPath _activeRamka;
        private GraphicsPath _activePage;
        private bool _canClose;

        /// <summary>
        /// Disposes the paths held so far before taking ownership of the new ones, so the caller
        /// must not dispose the passed paths afterwards. Passing a path that is already held would
        /// dispose it and then store it.
        /// </summary>
        internal void SetLocalParameters(GraphicsPath ramka, GraphicsPath page, GraphicsPath activeRamka, GraphicsPath activePage, int locationX, int width) {
            DorlarenCommonFunction.DisposeObject(_ramka);
            DorlarenCommonFunction.DisposeObject(_page);
            DorlarenCommonFunction.DisposeObject(_activePage);
            DorlarenCommonFunction.DisposeObject(_activeRamka);
            _ramka = ramka;
            _page = page;
            _activeRamka = activeRamka;
            _activePage = activePage;
            _locationX = locationX;
            _width = width;
        }

        /// <summary>
        /// -1 marks a page whose geometry has not been set yet by SetLocalParameters.
        /// </summary>
        private int _locationX = -1;
        private int _width = -1;

        protected string _text;

        public DorlarenTabPage(string text, bool canClose) {
            _text = text;
            _canClose = canClose;
        }

        internal string Text {
            get { return _text; }
        }

        /// <summary>
        /// Releases the four paths before handing off to the base class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            DorlarenCommonFunction.DisposeObject(_ramka);
            DorlarenCommonFunction.DisposeObject(_page);
            DorlarenCommonFunction.DisposeObject(_activePage);
            DorlarenCommonFunction.DisposeObject(_activeRamka);
            base.Dispose(disposing);
        }

        internal GraphicsPath Ramka {
            get { return _ramka; }
        }

        internal GraphicsPath Page {
            get { return _page; }
        }

        internal GraphicsPath ActiveRamka {
            get { return _activeRamka; }
        }

        internal GraphicsPath ActivePage {
            get { return _activePage; }
        }

        internal int LocationX {
            get { return _locationX; }
        }

        internal int Width {
            get { return _width; }
        }

        internal bool CanClose {
            get { return _canClose; }
        }

        /// <summary>
        /// Applies one translation matrix to all four paths and adds step to LocationX, so position
        /// and drawing stay in step; LocationX 40 with step -15 leaves everything at 25. The paths
        /// are null until SetLocalParameters has run, so calling this earlier throws
        /// NullReferenceException.
        /// </summary>
        internal void ChangeLocation(int step) {
            using (Matrix m = new Matrix()) {
                m.Translate(step, 0);
                _ramka.Transform(m);
                _page.Transform(m);

                _activeRamka.Transform(m);
                _activePage.Transform(m);

                this._locationX += step;
            }
        }

        /// <summary>
        /// Returns the caption by default; it is virtual so a subclass can supply other tooltip
        /// text.
        /// </summary>
        public virtual string ToolTipText {
            get {
                return _text;
            }
        }
    }
}
