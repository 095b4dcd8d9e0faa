/*
 * Keeps a list of location strings inside a popup editor control and exposes them as one
 * semicolon-separated Value string or as a filter array. Items arrive through the Value setter,
 * through SetRowsToListBox from data rows, or from BaseLocationEditForm dialogs opened by the add
 * and edit buttons. The delete button and the Delete key remove the selected item. ControlMode
 * decides how rows become text and whether several items are allowed: Find accepts many, while
 * Edit holds one and asks before replacing it.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Panels;
using velvoVik.Buttons;
using velvoVik.Grid;
using RealtyProxy;
using velvoVik.Editors;
using velvoVik.Editors.Popup;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    /// <summary>
        /// Список местоположений : - / дом / кв / комн
    /// </summary>    
    internal partial class BaseLocationListControl : DorlarenPopupControl
    {
        #region Поля

        /// <summary>
        /// Defaults to Find, so a new control accepts several items until a caller switches it to
        /// Edit.
        /// </summary>
        private BaseLocationControl.ControlModeType _controlMode = BaseLocationControl.ControlModeType.Find;

        #endregion

        #region Свойства

        internal BaseLocationControl.ControlModeType ControlMode
        {
            get { return _controlMode; }
            set { _controlMode = value; }
        }

        #endregion

        #region Конструкторы

        public BaseLocationListControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Публичные свойства

        /// <summary>
        /// The getter joins trimmed item texts with "; ", so items "A" and "B" give "A; B". The
        /// setter splits on ';', trims each piece and skips empty ones, so "A; ;B" loads two items.
        /// </summary>
        public override string Value
        {
            get
            { 
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < _locationListBox.ItemCount; i++)
                {
                    sb.Append(_locationListBox.GetItem(i).ToString().Trim());
                    if (i != _locationListBox.ItemCount - 1)
                        sb.Append(';' + " ");
                }
                return sb.ToString();
            }
	        set 
            {
                _locationListBox.Clear();
                String itemData = string.Empty;
                String[] adrListBoxAll = value.Split(';');

                // Pieces are added only when the first piece is non-empty. An empty value, or one
                // starting with ';', leaves the list empty.
                if (adrListBoxAll[0] != string.Empty)
                {
                    foreach (string adrListBox in adrListBoxAll)
                    {
                        itemData = adrListBox.Trim();
                        if (!string.IsNullOrEmpty(itemData))
                            _locationListBox.Add(new DorlarenItem(itemData));
                    }
                }
                // After loading, the last item is selected and focused.
                SelectListBox();
            }
        }

        #endregion
        
        #region Публичные методы

        /// <summary>
        /// Only the items are removed; ControlMode keeps its value.
        /// </summary>
        public override void Clear()
        {
            _locationListBox.Clear();
        }

        /// <summary>
        /// Read-only disables the add, edit and delete buttons together.
        /// </summary>
        public override void SetReadOnly(bool value)
        {
           _addFreeBtn.Enabled = _editBtn.Enabled =
            _deleteBtn.Enabled = !value;
        }

        /// <summary>
        /// Returns the same trimmed texts the Value getter joins, one element per item. An empty
        /// list gives an empty array.
        /// </summary>
        public string[] GetFilterValues()
        {
            String[] filterValues = new String[_locationListBox.ItemCount];
            for (int i = 0; i < _locationListBox.ItemCount; i++)
            {
                filterValues[i] = _locationListBox.GetItem(i).ToString().Trim();
            }
            return filterValues;
        }

        #endregion

        #region Внутренние методы

        /// <summary>
        /// Appends to existing items rather than replacing them. Edit mode formats rows with
        /// GetFromRowLocationName and Find mode with GetFromRowLocationNameSeek; any other mode
        /// value adds nothing for that row.
        /// </summary>
        protected void SetRowsToListBox(DorlarenDataRow[] rows)
        {
            for (int i = 0; i < rows.Length; i++)
            {
                switch (_controlMode)
                {
                    case BaseLocationControl.ControlModeType.Edit:
                        _locationListBox.Add(new DorlarenItem(RealtyManager.Instance.GetFromRowLocationName(rows[i])));
                        break;
                    case BaseLocationControl.ControlModeType.Find:
                        _locationListBox.Add(new DorlarenItem(RealtyManager.Instance.GetFromRowLocationNameSeek(rows[i])));
                        break;
                }
            }
            SelectListBox();
        }

        protected bool IsMultiElement()
        {
            return _controlMode == BaseLocationControl.ControlModeType.Find;
        }

        /// <summary>
        /// Called before adding. In Edit mode with at least one item, the user is asked to delete
        /// the old one: Yes removes item 0 and returns true, No returns false. In every other case
        /// it returns true.
        /// </summary>
        protected bool CheckMultiElement()
        {
            if (_controlMode == BaseLocationControl.ControlModeType.Edit && _locationListBox.ItemCount >= 1)
            {
                if (DorlarenMessageBox.ShowQuestion(this, "Для добавления новой строки необходимо удалить старую! Удалить?") == DialogResult.Yes)
                {
                    _locationListBox.RemoveAt(0);
                    return true;
                }
                else return false;
            }
            return true;
        }

        #endregion

        #region Приватные методы

        /// <summary>
        /// Selects the last item; does nothing on an empty list.
        /// </summary>
        private void SelectListBox()
        {
            if(_locationListBox.ItemCount > 0)
                SelectListBox(_locationListBox.ItemCount - 1);
            
        }
        /// <summary>
        /// The index is not range-checked here, so callers pass a valid position.
        /// </summary>
        private void SelectListBox(int index)
        {

            if (_locationListBox.ItemCount > 0)
            {
                _locationListBox.SelectedIndex = index;
                _locationListBox.Select();
            }
        }

        #endregion

        #region Обработчики

        private void _addFreeBtn_Click(object sender, EventArgs e)
        {
            bool setClose = false;
            try
            {
                // SetCanClose(false) keeps the popup open while the dialog runs. The finally block
                // re-enables closing only if this call returned true.
                setClose = SetCanClose(false);
                if (CheckMultiElement())
                {
                    using (BaseLocationEditForm locfrm = new BaseLocationEditForm(string.Empty))
                    {

                        if (locfrm.ShowDialog(this) == DialogResult.OK)
                        {
                            _locationListBox.Add(new DorlarenItem(locfrm.Data));
                            SelectListBox();
                        }
                    }
                }
            }
            finally { if(setClose) SetCanClose(true); }
        }

        private void _editBtn_Click(object sender, EventArgs e)
        {
            bool setClose = false;
            try
            {
                setClose = SetCanClose(false);
                // The index is captured before the dialog opens. On OK the item is removed and
                // re-inserted at the same position, so order is kept and the edited item is
                // reselected.
                int selectedIndex = _locationListBox.SelectedIndex;
                if (selectedIndex >= 0)
                {
                    using (BaseLocationEditForm locfrm = new BaseLocationEditForm(_locationListBox.SelectedItem.Text))
                    {
                        if (locfrm.ShowDialog(this) == DialogResult.OK)
                        {
                            _locationListBox.RemoveAt(selectedIndex);
                            _locationListBox.Insert(selectedIndex, new DorlarenItem(locfrm.Data));
                            SelectListBox(selectedIndex);
                        }
                    }
                }
            }
            finally { if(setClose)SetCanClose(true); }
        }
        /// <summary>
        /// Removes the selected item without confirmation; nothing is reselected afterwards.
        /// </summary>
        private void _deleteBtn_Click(object sender, EventArgs e)
        {
            if (_locationListBox.SelectedIndex >= 0)
                _locationListBox.RemoveAt(_locationListBox.SelectedIndex);
        }

        private void _locationListBox_ListBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                // Routing through PerformClick makes the Delete key follow the same path as the
                // button; focus then returns to the list.
                _deleteBtn.PerformClick();            
                _locationListBox.SelectControl();
            }
        }

        #endregion
    }
}
