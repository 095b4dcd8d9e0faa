/*
 * Two-pane picker dialog. The left grid shows the caller's list table. Each time its current row
 * changes, the caller's delegate is run through DorlarenProcessDataManager on that row to load the
 * linked rows, which then fill the right grid. Each pane has a search box that jumps to the first
 * row whose location name starts with the typed text. OK sets DialogResult only when something is
 * chosen, and the caller then reads SelectedRows. In multi mode every newly loaded linked row
 * starts selected.
 */
using System;
using System.Data;

using System.Windows.Forms;

using velvoVik;
using velvoVik.Buttons;
using velvoVik.Grid;
using RealtyProxy;


using RealtyCommon.Forms;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    /// <summary>
    /// форма универсального учника связи.справочник
    /// </summary>
    public partial class BaseLocationListLinkForm : RealtyDialogForm
    {
        /// <summary>
        /// List table given by the caller; the left grid reads its rows by index.
        /// </summary>
        private DorlarenDataTable _table;
        /// <summary>
        /// Stays null until the first left-row change, and is replaced by a new table on each later
        /// change.
        /// </summary>
        private DorlarenDataTable _linkTable;
        /// <summary>
        /// Called with the current left row to produce the linked table.
        /// </summary>
        private DorlarenProcessDataDelegate _del;

        /// <summary>
        /// Always overwritten by the constructor argument.
        /// </summary>
        private bool _multiElement = true;

        #region Конструктор формы универсального учника связи.справочник

        /// <summary>
        /// Конструктор формы универсального учника связи.справочник"
        /// </summary>
        /// <param name="table">таблица списка</param>
        /// <param name="del">делегат загрузки связанных элементов</param>
        /// <param name="multiElement">множественный выбор</param>
        /// <param name="searchString">строка поиска</param>
        public BaseLocationListLinkForm(DorlarenDataTable table, DorlarenProcessDataDelegate del, bool multiElement, string searchString)
        {
            // The designer controls must exist before the search box can take the initial text.
            InitializeComponent();

            _table = table;
            _del = del;
            _multiElement = multiElement;

            // The initial search is applied in Load, after the left grid knows its row count.
            _fastSearchTextBox.Value = searchString;
        }

        #endregion

        
        /// <summary>
        /// выбранные ссылки
        /// </summary>
        public DorlarenDataRow[] SelectedRows
        {
            get
            {
                // Multi mode returns the rows flagged as selected. Single mode wraps the right
                // grid's current row. Both need a loaded linked table, which OK already requires
                // before it accepts.
                if (_multiElement)
                    return _linkTable.GetSelectedRows();
                else
                {
                    DorlarenDataRow[] r = new DorlarenDataRow[1];
                    r[0] = _linkTable[_linkGrid.GridCurentRowIndex];
                    return r;
                }
            }
        }

        /// <summary>
        /// обработка только нажима эскейпа
        /// </summary>
        protected override void PressEscape()
        {
            // Escape acts like Cancel, which closes the form without setting a result.
            _closeButton.PerformClick();
        }

        /// <summary>
        /// обработка только нажима CtrlEnter
        /// </summary>
        protected override void PressCtrlEnter()
        {
            // Ctrl+Enter runs the same checks as the OK button.
            _okButton.PerformClick();
        }

        /// <summary>
        /// обработка только нажима ShiftEnter
        /// </summary>
        protected override void PressShiftEnter()
        {
            // Shift+Enter only moves focus to OK and does not press it.
            _okButton.Select();
        }





        /// <summary>
        /// перезагрузка правой (с чем связано)
        /// </summary>
        private void _listGrid_GridCurentRowChanged(GridCurrentRowEventArgs e)
        {
            // A negative index means no current row, so the previous linked table and right grid
            // stay as they were.
            if (e.RowIndex >= 0)
            {

                _linkTable = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(
                    this, _del, _table[e.RowIndex]);

                // Pre-selects every linked row, so OK accepts all of them unless the user clears
                // some.
                if (_multiElement)
                {
                    for (int i = 0; i < _linkTable.RowCount; i++)
                    {
                        _linkTable[i].isSelect = true;
                    }
                }

                // The virtual grid needs the new row count before it asks for rows.
                _linkGrid.GridSetNewTable(_linkTable.RowCount);
                // Reapplies the right pane's search text so the new list opens at the matching
                // row.
                TextBoxTextChange(_fastSearchForListTextBox.Value.ToLower(), _linkGrid, _linkTable);
            }
        }
        private void _listGrid_GridRowNeeded(GridRowNeededEventArgs e)
        {
            // The virtual grid pulls each row by index on demand.
            e.Row = _table[e.RowIndex];
        }
        private void _listGrid_GridSortChanged(DorlarenDataSort e)
        {
            if (_table != null)
            {
                // SetView must follow the new Sort so the table's view, which the grid reads, is
                // reordered.
                _table.Sort = e;
                _table.SetView();
            }
        }

        private void _linkGrid_GridRowDoubleClick(GridCurrentRowEventArgs e)
        {
            //работа при одиночном режиме
            if (!_multiElement)
            {
                _okButton.PerformClick();
            }
        }
        private void _linkGrid_GridRowNeeded(GridRowNeededEventArgs e)
        {
            e.Row = _linkTable[e.RowIndex];
        }
        private void _linkGrid_GridSortChanged(DorlarenDataSort e)
        {
            if (_linkTable != null)
            {
                _linkTable.Sort = e;
                _linkTable.SetView();
            }
        }


        private void _fastSearchTextBox_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            TextBoxKeyDown(e, _listGrid);
        }
        private void _fastSearchTextBox_TextBoxTextChanged(object sender, EventArgs e)
        {
            TextBoxTextChange(_fastSearchTextBox.Value.ToLower(), _listGrid, _table);
        }
        private void _fastSearchForListTextBox_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            TextBoxKeyDown(e, _linkGrid);
        }
        private void _fastSearchForListTextBox_TextBoxTextChanged(object sender, EventArgs e)
        {
            // No linked table exists before the first left-row change, so there is nothing to
            // search yet.
            if (_linkTable != null)
                TextBoxTextChange(_fastSearchForListTextBox.Value.ToLower(), _linkGrid, _linkTable);
        }

        /// <summary>
        /// поиск
        /// </summary>
        private void TextBoxTextChange(string searchString, DorlarenGridVirtual grid, DorlarenDataTable table)
        {
            // Empty text returns the grid to its first row.
            if (searchString == string.Empty)
            {
                grid.GridMoveFirst();
                return;
            }

            // Linear scan in table order, stopping at the first row whose lower-cased name starts
            // with the text. For example, "kal" matches "Kaluga". Names shorter than the text are
            // skipped, and if nothing matches the grid stays where it is.
            for (int i = 0; i < table.RowCount; i++)
            {
                DorlarenDataRow row = table[i];
                string nameStr = RealtyManager.Instance.GetFromRowLocationName(row);

                if (nameStr.Length >= searchString.Length)
                {
                    nameStr = nameStr.Substring(0, searchString.Length).ToLower();
                    if (searchString == nameStr)
                    {
                        grid.GridMoveToIndex(i);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// действия нажатия клавиатуры
        /// </summary>
        private void TextBoxKeyDown(KeyEventArgs e, DorlarenGridVirtual grid)
        {
            // Only a plain Enter with no modifiers confirms, and it is suppressed so the text box
            // does not handle it.
            if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                _okButton.PerformClick();
                return;
            }
            // The arrow keys move the grid's current row while focus stays in the search box;
            // other keys pass through to the box.
            if (e.KeyCode == Keys.Down)
            {
                e.SuppressKeyPress = true;
                grid.GridMoveNext();
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                e.SuppressKeyPress = true;
                grid.GridMovePrev();
                return;
            }
        }


        private void _closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void _okButton_Click(object sender, EventArgs e)
        {
            if (_multiElement)
            {
                // Multi mode accepts only when the linked table exists and at least one of its
                // rows is selected; otherwise the dialog stays open.
                Boolean isSelected = false;
                for (int i = 0; _linkTable != null && i < _linkTable.RowCount; i++)
                {
                    if (_linkTable[i].isSelect)
                    {
                        isSelected = true;
                        break;
                    }
                }

                if (isSelected)
                {
                    // Setting DialogResult on a form shown with ShowDialog closes it with that
                    // result.
                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                // Single mode needs a current row in the right grid, which SelectedRows then
                // returns.
                if (_linkGrid.GridCurentRowIndex >= 0)
                {
                    DialogResult = DialogResult.OK;
                }
            }
        }

        private void BaseLocationListLinkForm_Load(object sender, EventArgs e)
        {
            // Both grids use the same location column set; the select column is shown only in
            // multi mode.
            _linkGrid.GridSetColumns(RealtyManager.Instance.SettingCollection.GridColumnCollectionList.GridLocationControl.Items);
            _linkGrid.GridNeedSelectColumn = _multiElement;

            _listGrid.GridSetColumns(RealtyManager.Instance.SettingCollection.GridColumnCollectionList.GridLocationControl.Items);
            // Sets the row count without resorting, so the table keeps the order the caller gave
            // it.
            _listGrid.GridSetNewTableWithoutResort(_table.RowCount);

            // Positions the left grid on the constructor's search string.
            TextBoxTextChange(_fastSearchTextBox.Value.ToLower(), _listGrid, _table);
        }

    }
}
