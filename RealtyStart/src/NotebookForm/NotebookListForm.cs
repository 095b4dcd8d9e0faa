/*
 * Shows the notebook entries in a virtual grid with a read-only description box below, and lets
 * the user edit the comment of the selected entry or delete it. FillTable loads the whole table
 * through DorlarenProcessDataManager and gives the grid only a row count. The grid then asks for
 * each row by index through GridRowNeeded, and sort changes reorder _table itself. Edit and delete
 * both use the grid's current index into _table, run the change, and reload the table only on
 * success.
 */
using System;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Buttons;
using velvoVik.Editors;
using velvoVik.Forms;
using velvoVik.Grid;
using velvoVik.Panels;
using RealtyManagers;
using System.Drawing;

namespace RealtyStart.NotebookForm
{
    public class NotebookListForm : RealtyCommon.Forms.RealtyDialogForm
    {
        private System.ComponentModel.IContainer components;
        private DorlarenButton _exitButton;
        private DorlarenGroupBox groupBox1;
        private DorlarenRichTextBox _fullRichTextBox;
        private DorlarenGridVirtual _grid;
        private DorlarenButton _deleteButton;
        private DorlarenButton _editButton;
        private DorlarenGridVirtualHeader dmirGridVirtualHeader1;
        private DorlarenGroupBox dmirGroupBox1;
        /// <summary>
        /// Null until the first FillTable, then replaced whole on each reload. Grid row indexes
        /// point into this table's current view, so they are only valid against the latest
        /// instance.
        /// </summary>
        private DorlarenDataTable _table;

        public NotebookListForm()
        {
            InitializeComponent();

            // Columns are set before the first load, so the grid has its layout when FillTable
            // passes it a row count.
            _grid.GridSetColumns(RealtyManager.Instance.SettingCollection.GridColumnCollectionList.GridNotebook.Items);

            FillTable();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            _exitButton = new DorlarenButton();
            _editButton = new DorlarenButton();
            _deleteButton = new DorlarenButton();
            groupBox1 = new DorlarenGroupBox();
            _fullRichTextBox = new DorlarenRichTextBox();
            _grid = new DorlarenGridVirtual();
            dmirGridVirtualHeader1 = new DorlarenGridVirtualHeader();
            dmirGroupBox1 = new DorlarenGroupBox();
            _dialogPanel.SuspendLayout();
            _bottomPanel.SuspendLayout();
            groupBox1.SuspendLayout();
            dmirGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // _dialogPanel
            // 
            _dialogPanel.Controls.Add(dmirGroupBox1);
            _dialogPanel.Controls.Add(groupBox1);
            _dialogPanel.Size = new Size(658, 499);
            // 
            // _bottomPanel
            // 
            _bottomPanel.Controls.Add(_editButton);
            _bottomPanel.Controls.Add(_exitButton);
            _bottomPanel.Controls.Add(_deleteButton);
            _bottomPanel.Location = new Point(12, 511);
            _bottomPanel.Size = new Size(658, 35);
            // 
            // _exitButton
            // 
            _exitButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _exitButton.BackColor = Color.Transparent;
            _exitButton.ButtonImage = RealtyStart.Properties.Resources.delete2;
            _exitButton.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            _exitButton.ButtonText = "Закрыть";
            _exitButton.ButtonTextLocation = new Point(21, 5);
            _exitButton.IsPressed = false;
            _exitButton.Location = new Point(578, 12);
            _exitButton.Name = "_exitButton";
            _exitButton.NeedDisposeImageWhenDisposeButton = true;
            _exitButton.Size = new Size(80, 23);
            _exitButton.TabIndex = 5;
            _exitButton.TabStop = true;
            _exitButton.Click += new EventHandler(_exitButton_Click);
            // 
            // _editButton
            // 
            _editButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            _editButton.BackColor = Color.Transparent;
            _editButton.ButtonImage = RealtyStart.Properties.Resources.pencil;
            _editButton.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            _editButton.ButtonText = "Изменить";
            _editButton.ButtonTextLocation = new Point(21, 5);
            _editButton.IsPressed = false;
            _editButton.Location = new Point(0, 12);
            _editButton.Name = "_editButton";
            _editButton.NeedDisposeImageWhenDisposeButton = true;
            _editButton.Size = new Size(80, 23);
            _editButton.TabIndex = 3;
            _editButton.TabStop = true;
            _editButton.Click += new EventHandler(_editButton_Click);
            // 
            // _deleteButton
            // 
            _deleteButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            _deleteButton.BackColor = Color.Transparent;
            _deleteButton.ButtonImage = RealtyStart.Properties.Resources.delete_red_x;
            _deleteButton.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            _deleteButton.ButtonText = "Удалить";
            _deleteButton.ButtonTextLocation = new Point(21, 5);
            _deleteButton.IsPressed = false;
            _deleteButton.Location = new Point(86, 12);
            _deleteButton.Name = "_deleteButton";
            _deleteButton.NeedDisposeImageWhenDisposeButton = true;
            _deleteButton.Size = new Size(80, 23);
            _deleteButton.TabIndex = 4;
            _deleteButton.TabStop = true;
            _deleteButton.Click += new EventHandler(_deleteButton_Click);
            // 
            // groupBox1
            // 
            groupBox1.BackColor = Color.FromArgb(235, 238, 242);
            groupBox1.Caption = "Дополнительная информация";
            groupBox1.Controls.Add(_fullRichTextBox);
            groupBox1.Dock = DockStyle.Bottom;
            groupBox1.Location = new Point(2, 408);
            groupBox1.Name = "groupBox1";
            groupBox1.NeedBottom = false;
            groupBox1.Padding = new Padding(5, 20, 5, 5);
            groupBox1.Size = new Size(654, 89);
            groupBox1.TabIndex = 10;
            // 
            // _fullRichTextBox
            // 
            _fullRichTextBox.Caption = "Описание";
            _fullRichTextBox.CaptionWidth = 80;
            _fullRichTextBox.ControlTabStop = true;
            _fullRichTextBox.Dock = DockStyle.Fill;
            _fullRichTextBox.Location = new Point(5, 20);
            _fullRichTextBox.MaxLength = int.MaxValue;
            _fullRichTextBox.Name = "_fullRichTextBox";
            _fullRichTextBox.NeedFill = false;
            _fullRichTextBox.ReadOnly = true;
            _fullRichTextBox.Size = new Size(644, 64);
            _fullRichTextBox.TabIndex = 2;
            _fullRichTextBox.Value = "";
            // 
            // _grid
            // 
            _grid.Dock = DockStyle.Fill;
            _grid.GridNeedSelectColumn = false;
            _grid.Location = new Point(5, 20);
            _grid.Name = "_grid";
            _grid.Size = new Size(644, 358);
            _grid.TabIndex = 1;
            _grid.GridRowNeeded += new DorlarenGridVirtual.GridRowNeededEvent(_grid_GridRowNeeded);
            _grid.GridSortChanged += new DorlarenGridVirtual.GridSortChangedEvent(_grid_GridSortChanged);
            _grid.GridCurentRowChanged += new DorlarenGridVirtual.GridCurentRowChangedEvent(_grid_GridCurentRowChanged);
            // 
            // dmirGridVirtualHeader1
            // 
            dmirGridVirtualHeader1.Dock = DockStyle.Bottom;
            dmirGridVirtualHeader1.Grid = _grid;
            dmirGridVirtualHeader1.Location = new Point(5, 378);
            dmirGridVirtualHeader1.Name = "dmirGridVirtualHeader1";
            dmirGridVirtualHeader1.Size = new Size(644, 23);
            dmirGridVirtualHeader1.TabIndex = 21;
            // 
            // dmirGroupBox1
            // 
            dmirGroupBox1.BackColor = Color.FromArgb(235, 238, 242);
            dmirGroupBox1.Caption = "Блокнот";
            dmirGroupBox1.Controls.Add(_grid);
            dmirGroupBox1.Controls.Add(dmirGridVirtualHeader1);
            dmirGroupBox1.Dock = DockStyle.Fill;
            dmirGroupBox1.Location = new Point(2, 2);
            dmirGroupBox1.Name = "dmirGroupBox1";
            dmirGroupBox1.NeedBottom = false;
            dmirGroupBox1.Padding = new Padding(5, 20, 5, 5);
            dmirGroupBox1.Size = new Size(654, 406);
            dmirGroupBox1.TabIndex = 22;
            // 
            // NotebookListForm
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(682, 558);
            Name = "NotebookListForm";
            Text = "Блокнот";
            _dialogPanel.ResumeLayout(false);
            _bottomPanel.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            dmirGroupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Действие при нажатии на кнопку Esc
        /// </summary>
        protected override void PressEscape()
        {
            // Esc goes through the exit button, so it closes the same way.
            _exitButton.PerformClick();
        }

        private void _exitButton_Click(object sender, EventArgs e)
        {
            // Edits and deletions are already saved as they happen, so closing always reports
            // Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void _grid_GridRowNeeded(GridRowNeededEventArgs e)
        {
            // The grid never stores rows itself; each visible row is read here by position. After
            // a reload or re-sort, the same index may return a different entry.
            e.Row = _table[e.RowIndex];
        }

        private void _grid_GridSortChanged(DorlarenDataSort e)
        {
            // Sort may be raised before the first FillTable, while _table is still null.
            if (_table != null)
            {
                // The sort is stored on the table and SetView rebuilds its view. Later
                // GridRowNeeded lookups then follow the new order without the table being
                // reloaded.
                _table.Sort = e;
                _table.SetView();
            }
        }

        private void _grid_GridCurentRowChanged(GridCurrentRowEventArgs e)
        {
            string feedShortString = string.Empty;
            // A negative index means no row is current, and the description is cleared.
            if (e.RowIndex >= 0)
            {
                // Takes the full text from the row at the grid's index in _table, so it relies on
                // the grid and table order matching.
                feedShortString = RealtyManager.Instance.GetFromRowNoticeStringFull(_table[e.RowIndex]);
            }

            _fullRichTextBox.Value = feedShortString;
            // Repaints the box at once with the new text.
            _fullRichTextBox.Refresh();
        }

        private void _deleteButton_Click(object sender, EventArgs e)
        {
            // The grid index also addresses _table, since both follow the same sorted view.
            int currentRowIndex = _grid.GridCurentRowIndex;
            if (currentRowIndex < 0)
            {
                DorlarenMessageBox.ShowWarning(this, "Не выбрана запись в блокноте!");
                return;
            }

            // The row is taken at the current index before any reload. The list is reloaded only
            // if the delete succeeded.
            if ((bool)DorlarenProcessDataManager.Instance.DoWork(this, RealtyManager.Instance.NotebookDeleteRow, _table[currentRowIndex]))
            {
                // The table is reloaded because the deleted row would otherwise stay in _table and
                // indexes after it would be off by one.
                FillTable();
                DorlarenMessageBox.ShowCorrect(this, "Запись удалена из блокнота!");
            }
            else
            {
                DorlarenMessageBox.ShowError(this, "Запись не удалена в из блокнота!");
            }
        }

        private void _editButton_Click(object sender, EventArgs e)
        {
            int currentRowIndex = _grid.GridCurentRowIndex;
            if (currentRowIndex < 0)
            {
                DorlarenMessageBox.ShowWarning(this, "Не выбрана запись в блокноте!");
                return;
            }

            // The edit form is given the description of the selected row. Disposal through using
            // frees it whether or not OK is pressed.
            using (NotebookEditForm notebookEditForm = new NotebookEditForm(RealtyManager.Instance.GetFromRowNotebookDescr(_table[currentRowIndex])))
            {
                if (notebookEditForm.ShowDialog(this) == DialogResult.OK)
                {
                    // This saves only after OK, using the comment entered in the edit form.
                    if ((bool)DorlarenProcessDataManager.Instance.DoWork(this, RealtyManager.Instance.NotebookEditRow, _table[currentRowIndex], notebookEditForm.CommentText))
                    {
                        // Reloads so the grid shows the saved comment.
                        FillTable();
                        DorlarenMessageBox.ShowCorrect(this, "Запись в блокноте отредактирована!");
                    }
                    else
                    {
                        DorlarenMessageBox.ShowError(this, "Запись в блокноте не отредактирована!");
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the whole notebook and gives the grid only the new row count. Grid rows are read
        /// from _table by index, so _table must be replaced before the grid is told the count.
        /// </summary>
        private void FillTable()
        {
            // DoWork returns an object, so the result is cast back to the table type.
            _table = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(this, RealtyManager.Instance.NotebookGetTable);

            _grid.GridSetNewTableWithoutResort(_table.RowCount);
        }
    }
}
