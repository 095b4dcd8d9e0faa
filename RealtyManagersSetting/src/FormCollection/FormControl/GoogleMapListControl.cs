/*
 * Lets a user pick a single map point or a polygon region and keeps it in Value as a
 * comma-separated coordinate string. The radio buttons choose the mode. The Find button, or Enter
 * in the address box, asks the embedded map to search. Map events rewrite _value as the user moves
 * a marker or adds region points. The map is rendered whenever Value is set and again the first
 * time the control becomes visible: in view mode when read-only, otherwise in the edit mode of the
 * checked radio button.
 */
namespace RealtyManagers.Setting.FormCollection.FormControl
{
    using System;
    using System.Windows.Forms;
    using velvoVik.Editors.Popup;
    using velvoVik.Buttons;
    using RealtyManagers.Properties;

    /// <summary>
    /// class GoogleMapListControl
    /// </summary>
    internal partial class GoogleMapListControl : DorlarenPopupControl
    {
        #region Fields

        /// <summary>
        /// поле _value
        /// </summary>
        private string _value = string.Empty;

        /// <summary>
        /// Set by SetReadOnly and read when rendering, to choose the view map over the edit map.
        /// </summary>
        private bool _readOnly;

        /// <summary>
        /// Becomes true on the first show, so VisibleChanged renders the map on that show only.
        /// </summary>
        private bool _firstShow;

        /// <summary>
        /// True while Value switches the radio buttons, so _markerRbn_CheckedChanged does not call
        /// Clear and wipe the value just assigned.
        /// </summary>
        private bool changeChackProgram;

        #endregion

        #region Constructor

        /// <summary>
        /// Конструктор класса google map popup control
        /// </summary>
        public GoogleMapListControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Свойство Value
        /// </summary>
        public override string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                if (!string.IsNullOrEmpty(_value))
                {
                    try
                    {
                        changeChackProgram = true;
                        // More than two comma-separated parts means a region: "55.7, 37.6" splits
                        // into 2 parts and selects the marker, while "1, 2, 3, 4" splits into 4
                        // and selects the region.
                        if(_value.Split(new char[] { ',' }).Length > 2)
                        {
                            _regonRbn.Checked = true;
                        }
                        else
                        {
                            _markerRbn.Checked = true;
                        }
                    }
                    finally
                    {
                        changeChackProgram = false;
                    }
                }
                
                // An empty value keeps the current mode and, in edit mode, draws that mode's empty
                // editor.
                if (_readOnly)
                {
                    _webBrowser.SetViewHtmlByCoord(_value);
                }
                else
                {
                    if (_markerRbn.Checked)
                    {
                        if (!string.IsNullOrEmpty(_value))
                            _webBrowser.SetEditMarkerHtmlByCoord(_value);
                        else
                            _webBrowser.SetEditMarkerHtmlEmpty();
                    }
                    else if (_regonRbn.Checked)
                    {
                        if (!string.IsNullOrEmpty(_value))
                            _webBrowser.SetEditRegionHtmlByCoord(_value);
                        else
                            _webBrowser.SetEditRegionHtmlEmpty();
                    }
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Очистка поля
        /// </summary>
        public override void Clear()
        {
            // Also runs when the user switches mode, so a mode switch discards the stored
            // coordinates.
            _value = string.Empty;

            if (_markerRbn.Checked)
                _webBrowser.SetEditMarkerHtmlEmpty();
            else if (_regonRbn.Checked)
                _webBrowser.SetEditRegionHtmlEmpty();
        }

        /// <summary>
        /// Установка строки для поиска
        /// </summary>
        /// <param name="searchString"></param>
        public void SetSearchString(string searchString)
        {
            _dataTextBox.Value = searchString;
        }

        /// <summary>
        /// Установка формы только для чтения
        /// </summary>
        /// <param name="value"></param>
        public override void SetReadOnly(bool value)
        {
            // Only stores the flag and locks the inputs; the map turns to view mode on the next
            // Value assignment or first show.
            _dataTextBox.ReadOnly = _readOnly = value;
            _findButton.Enabled = _markerRbn.Enabled = _regonRbn.Enabled = !value;
        }

        #endregion

        #region Form Events

        private void GoogleMapListControl_VisibleChanged(object sender, EventArgs e)
        {
            // Rendering waits for the first show.
            if (Visible && !_firstShow)
            {
                _firstShow = true;
                if (_readOnly)
                {
                    _webBrowser.SetViewHtmlByCoord(_value);
                    return;
                }
                else
                {
                    if (_markerRbn.Checked)
                    {
                        if(!string.IsNullOrEmpty(_value))
                            _webBrowser.SetEditMarkerHtmlByCoord(_value);
                        else
                            _webBrowser.SetEditMarkerHtmlEmpty();
                    }
                    else if (_regonRbn.Checked)
                    {
                        if (!string.IsNullOrEmpty(_value))
                            _webBrowser.SetEditRegionHtmlByCoord(_value);
                        else
                            _webBrowser.SetEditRegionHtmlEmpty();
                    }
                }
            }
        }

        private void _findButton_Click(object sender, EventArgs e)
        {
            if (_markerRbn.Checked)
                _webBrowser.SetEditMarkerHtmlBySearchString(_dataTextBox.Value);
            else if (_regonRbn.Checked)
                _webBrowser.SetEditRegionHtmlBySearchString(_dataTextBox.Value);

        }

        private void _dataTextBox_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                // Stops the Enter keystroke from reaching the text box, then runs the same search
                // as the Find button.
                e.SuppressKeyPress = true;
                _findButton.PerformClick();
            }
        }
        
        #endregion

        #region Map Events

        private void _webBrowser_MarkerLocationChange(string latitude, string longitude)
        {
            // A marker holds one point, so each move replaces the whole value.
            _value = latitude + ", " + longitude;
        }

        private void _webBrowser_RegionPointsClear()
        {
            _value = string.Empty;
        }

        private void _webBrowser_RegionPointAdd(string latitude, string longitude)
        {
            // Each point is appended after a separator: starting empty, adding (1, 2) and then (3,
            // 4) gives "1, 2, 3, 4".
            if (_value != string.Empty)
                _value += ", ";

            _value = _value + latitude + ", " + longitude;
        }

        #endregion

        private void _markerRbn_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by both radio buttons; user-driven mode changes clear the value, while
            // changes made by the Value setter are skipped.
            if (!changeChackProgram)
                Clear();
        }
    }
}
