/*
 * Runs a pick-one-row dialog over a data table supplied by the caller. The grid is virtual: on
 * load it gets its columns from the shared settings and only a row count, then asks for each row
 * by index through GridRowNeeded, which reads from the same table. Sorting is pushed into the
 * table. Typing in the search box jumps to a matching row. OK ends the dialog with DialogResult.OK
 * only when a row is current, and SelectedRows then gives that row.
 */
using System;
using System.Windows.Forms;
using RealtyCommon.Forms;

using velvoVik.Editors;

using velvoVik;
using velvoVik.Buttons;
using velvoVik.Grid;
using velvoVik.Panels;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    internal partial class BaseLocationListForm : RealtyDialogForm
    {
        /// <summary>
        /// Supplied by the caller. The grid's row indexes are indexes into this table, so sorting
        /// the table changes which row each index returns.
        /// </summary>
        private DorlarenDataTable _table;

        public BaseLocationListForm(
            DorlarenDataTable table
            )
        {
            this.InitializeComponent();

            _table = table;
        }

        private void BaseLocationListForm_Load(object sender, EventArgs e)
        {
            this._listGrid.GridSetColumns(RealtyManager.Instance.SettingCollection.GridColumnCollectionList.GridLocationControl.Items);
            // Only the count is passed here; the grid fetches each row later, by index, through
            // GridRowNeeded.
            _listGrid.GridSetNewTableWithoutResort(_table.RowCount);
        }

        protected override void PressEscape()
        {
            _closeButton.PerformClick();
        }

        protected override void PressCtrlEnter()
        {
            _okButton.PerformClick();
        }
        protected override void PressShiftEnter()
        {
            _okButton.Select();
        }

        private void _listGrid_GridSortChanged(DorlarenDataSort e)
        {
            if (_table != null)
            {
                // The new order is set on the table and SetView is called, so later index lookups
                // from the grid follow it. When there is no table, the sort request is ignored.
                _table.Sort = e;
                _table.SetView();
            }
        }
        private void _listGrid_GridRowNeeded(GridRowNeededEventArgs e)
        {
            e.Row = _table[e.RowIndex];
        }

        private void _listGrid_GridRowDoubleClick(GridCurrentRowEventArgs e)
        {
            _okButton.PerformClick();
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            // An index below zero means no row is current. In that case DialogResult stays unset
            // and the dialog remains open; setting it on a modal form closes the form.
            if (_listGrid.GridCurentRowIndex >= 0)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        private void _closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _fastSearchTextBox_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Enter picks the row. SuppressKeyPress keeps the key out of the text box,
            // so Up and Down move the grid while focus stays in the search field.
            if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                _okButton.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                e.SuppressKeyPress = true;
                _listGrid.GridMoveNext();
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                e.SuppressKeyPress = true;
                _listGrid.GridMovePrev();
                return;
            }
        }

        private void _fastSearchTextBox_TextBoxTextChanged(object sender, EventArgs e)
        {
            // Finds the first row, in the current table order, whose location name starts with the
            // typed text, ignoring case. For example, typing "Ab" gives "ab"; the name "Abbot" is
            // long enough, its first two characters lowered give "ab", so the grid moves to that
            // row and the scan stops. Names shorter than the typed text are skipped, and empty
            // text returns to the first row.
            string value = _fastSearchTextBox.Value.ToLower();
            if (value == string.Empty)
            {
                _listGrid.GridMoveFirst();
                return;
            }
            for (int i = 0; i < _table.RowCount; i++)
            {
                DorlarenDataRow row = _table[i];
                string s = RealtyManager.Instance.GetFromRowLocationName(row);
                if (s.Length >= value.Length)
                {
                    s = s.Substring(0, value.Length).ToLower();
                    if (value == s)
                    {
                        _listGrid.GridMoveToIndex(i);
                        break;
                    }
                }
            }
        }

        public DorlarenDataRow[] SelectedRows
        {
            get
            {
                // Always a single-element array holding the row at the grid's current index.
                return new DorlarenDataRow[] { _table[this._listGrid.GridCurentRowIndex]};
            }
        }
    }
}
