/*
 * Links a virtual grid to a navigation strip. The Grid setter subscribes to the grid's row-change
 * and row-count events, which update the position text box and the "из N" label. The buttons and
 * the Enter key drive the grid's move methods. Navigation does nothing while the grid reports zero
 * rows, and positions are shown 1-based and converted back to 0-based indexes.
 */
using System;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using velvoVik.Properties;
using velvoVik.Editors;
using velvoVik.Buttons;

namespace velvoVik.Grid
{
    public partial class DorlarenGridVirtualHeader : UserControl
    {
        private DorlarenGridVirtual _grid;

        public delegate void RefreshDataSourceEvent();

        public DorlarenGridVirtualHeader()
        {
            InitializeComponent();
        }

        public DorlarenGridVirtual Grid
        {
            get
            {
                return this._grid;
            }
            // Handlers are detached from the previous grid before attaching to the new one, so a
            // reassigned header stops reacting to the old grid and does not subscribe twice when
            // the same grid is assigned again.
            set
            {
                if (this._grid != null)
                {
                    this._grid.GridCurentRowChanged -= new DorlarenGridVirtual.GridCurentRowChangedEvent(_grid_GridCurentRowChanged);
                    this._grid.GridRowCountChange -= new DorlarenGridVirtual.GridRowCountChangeEvent(_grid_GridRowCountChange);
                }
                this._grid = value;
                if (this._grid != null)
                {
                    this._grid.GridCurentRowChanged += new DorlarenGridVirtual.GridCurentRowChangedEvent(_grid_GridCurentRowChanged);
                    this._grid.GridRowCountChange += new DorlarenGridVirtual.GridRowCountChangeEvent(_grid_GridRowCountChange);
                }
            }
        }

        void _grid_GridRowCountChange(int rowCount)
        {
            // "N0" adds culture-specific group separators and no decimals, so 12345 shows as "из
            // 12,345" under an English culture.
            this._rowSelectedLabel.Text = "из " + rowCount.ToString("N0");
        }

        void _grid_GridCurentRowChanged(GridCurrentRowEventArgs e)
        {
            // RowIndex 0 is shown as "1". With no rows the box is cleared instead.
            if (this._grid.GridRowCount > 0)
            {
                this._textBox.Value = (e.RowIndex + 1).ToString();
                this._textBox.Refresh();
            }
            else
            {
                this._textBox.Value = string.Empty;
                this._textBox.Refresh();
            }

        }


        /// <summary>
        /// Each button handler moves the grid only when it has rows.
        /// </summary>
        private void _btnFirst_Click(object sender, EventArgs e)
        {
            if (this._grid.GridRowCount > 0)
                this._grid.GridMoveFirst();
        }

        private void _btnPrev_Click(object sender, EventArgs e)
        {
            if (this._grid.GridRowCount > 0)
                this._grid.GridMovePrev();
        }

        private void _btnNext_Click(object sender, EventArgs e)
        {
            if (this._grid.GridRowCount > 0)
                this._grid.GridMoveNext();
        }

        private void _btnLast_Click(object sender, EventArgs e)
        {
            if (this._grid.GridRowCount > 0)
                this._grid.GridMoveLast();
        }

        /// <summary>
        /// Reads the box as a 1-based row number, so typing 5 moves to index 4. Text that is not an
        /// integer leaves the grid where it is, and focus goes to the grid only after a parsed
        /// move.
        /// </summary>
        private void SetRowIndex()
        {
            if (this._grid.GridRowCount > 0)
            {
                int index = 1;

                if (int.TryParse(this._textBox.Value.ToString(), out index))
                {
                    this._grid.GridMoveToIndex(index - 1);
                    this._grid.Select();
                }
            }
        }

        private void _textBox_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SetRowIndex();
        }

    }
}
