/*
 * Keeps a small navigation bar in step with a DorlarenGrid: a caption, a row-number box, an "из N"
 * total label, and first, previous, next, last and refresh buttons. Setting DataGridControl
 * subscribes the header to the grid's row and data-source events, which push the current one-based
 * row, the total and the table name into the box and labels. Going the other way, the navigation
 * buttons and Enter in the box call the grid's move methods, each behind a GridNotEmpty check.
 * Refresh only raises RefreshDataSource and leaves the reload to subscribers. Key filtering in the
 * box depends on KeyDown running before KeyPress, since both share _nonNumberEntered.
 */
using System;
using System.Windows.Forms;

namespace velvoVik.Grid
{
  /// <summary>
  /// Navigation header bound to a DorlarenGrid through DataGridControl; every navigation handler
  /// reads _grid, so the property must be set before the buttons are used.
  /// </summary>
  public class DorlarenGridHeader : Panel
	{
		/// <summary>
		/// Raised with no arguments, and the header does not touch the grid when refreshing, so
		/// subscribers must reload its data themselves.
		/// </summary>
		public delegate void RefreshDataSourceEvent();
		/// <summary>
		/// Происходит при нажатии кнопки "Обновить"
		/// </summary>
		public event RefreshDataSourceEvent RefreshDataSource;
    private DorlarenGrid _grid;
    /// <summary>
    /// Set in KeyDown and read by the KeyPress for the same key to decide whether that key's
    /// character is swallowed.
    /// </summary>
    private bool _nonNumberEntered;

    private System.ComponentModel.IContainer components;
    private Label _rowSelectedLabel;
    private velvoVik.Buttons.DorlarenFlatButton _btnNext;
    private velvoVik.Buttons.DorlarenFlatButton _btnLast;
    private velvoVik.Buttons.DorlarenFlatButton _btnPrev;
    private velvoVik.Buttons.DorlarenFlatButton _btnFirst;
    private velvoVik.Editors.DorlarenTextBox _textBox;
    private Label label1;
    private ToolTip toolTip1;
    private velvoVik.Buttons.DorlarenFlatButton _btnRefresh;

    /// <summary>
    /// Заголовок
    /// </summary>
    public string Caption
    {
      // Shares label1 with the table name written by _grid_DataSourceChanged, so a later
      // data-source change replaces any caption set here.
      get { return label1.Text; }
      set { label1.Text = value; }
    }
    /// <summary>
    /// Грид
    /// </summary>
    public DorlarenGrid DataGridControl
    {
      get
      {
        return _grid;
      }
      set
      {
        // Unsubscribe from the old grid first, so replacing the grid never leaves handlers on both
        // grids.
        if (_grid != null)
        {
          _grid.GridCurentRowChanged -= new DorlarenGrid.GridCurentRowChangedEvent(_grid_CurentRowChanged);
          _grid.GridDataSourceChanged -= new DorlarenGrid.GridDataSourceChangedEvent(_grid_DataSourceChanged);
        }
        _grid = value;
        if (_grid != null)
        {
          _grid.GridCurentRowChanged += new DorlarenGrid.GridCurentRowChangedEvent(_grid_CurentRowChanged);
          _grid.GridDataSourceChanged += new DorlarenGrid.GridDataSourceChangedEvent(_grid_DataSourceChanged);
        }
      }
    }
		public DorlarenGridHeader()
		{
			InitializeComponent();
		}
    private void _grid_DataSourceChanged(int rowsCount,string tableName)
    {
      // Only the total is shown here; the current position lives in the text box, which holds the
      // one-based row number.
      _rowSelectedLabel.Text = "из " + rowsCount;
      label1.Text = tableName;
    }

    private void _grid_CurentRowChanged(int curentRowIndex, System.Data.DataRow currentRow)
    {
      // An empty grid leaves the old number in the box instead of showing 0.
      if (_grid.GridNotEmpty)
      {
        // Grid indices are zero-based and the box is one-based, so row index 4 shows as 5.
        _textBox.Value = (curentRowIndex + 1).ToString();
				_textBox.Refresh();
			}
    }

    /// <summary>
    /// Each navigation handler is wired to both Click and DoubleClick, and the GridNotEmpty check
    /// keeps move calls off an empty grid.
    /// </summary>
    private void _btnFirst_Click(object sender, EventArgs e)
    {
      if (_grid.GridNotEmpty)
      {
        _grid.GridMoveFirst();
      }
    }

    private void _btnPrev_Click(object sender, EventArgs e)
    {
      if (_grid.GridNotEmpty)
      {
        _grid.GridMovePrev();
      }
    }

    private void _btnNext_Click(object sender, EventArgs e)
    {
      if (_grid.GridNotEmpty)
      {
        _grid.GridMoveNext();
      }
    }

    private void _btnLast_Click(object sender, EventArgs e)
    {
      if (_grid.GridNotEmpty)
      {
        _grid.GridMoveLast();
      }
    }

		/// <summary>
		/// Unlike the navigation handlers, this needs no bound grid and is not gated by
		/// GridNotEmpty.
		/// </summary>
		private void _btnRefresh_Click(object sender, EventArgs e)
		{
			if (RefreshDataSource != null)
				RefreshDataSource();
		}

    /// <summary>
    /// Moves to the row typed in the box; text that does not parse is ignored and the grid is left
    /// where it was.
    /// </summary>
    private void SetRowIndex()
    {
      if (_grid.GridNotEmpty)
      {
        // TryParse always overwrites this start value, so it is never used.
        int index = 1;

        if (int.TryParse(_textBox.Value.ToString(), out index))
        {
          // Converts back to a zero-based index: typing 1 moves to index 0.
          _grid.GridMoveToIndex(index - 1);
          _grid.Select();
        }
      }
    }

    private void textBox1_KeyDown(object sender, KeyEventArgs e)
    {
      // KeyDown decides whether the KeyPress that follows is suppressed; the flag is reset on
      // every key so an earlier rejected key does not block later digits.
      _nonNumberEntered = false;

      if (e.KeyCode == Keys.Return)
      {
        SetRowIndex();
        // Enter is suppressed after the jump so it is not inserted as a character.
        _nonNumberEntered = true;
      }
      else
      {
        // Allows only top-row digits, keypad digits and Backspace; arrows, Delete and minus are
        // also blocked at KeyPress.
        if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && e.KeyCode != Keys.Back)
        {
          _nonNumberEntered = true;
        }
      }
    }

    private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Setting Handled to true keeps the character out of the box.
      e.Handled = _nonNumberEntered;
    }

    /// <summary>
    /// components owns toolTip1, and the base Panel disposes the child controls held in Controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the child controls. All of them except the caption are anchored bottom-right, so they
    /// stay at the right edge when the header is widened, while the caption stays at the left.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      _rowSelectedLabel = new Label();
      _btnNext = new velvoVik.Buttons.DorlarenFlatButton();
      _btnLast = new velvoVik.Buttons.DorlarenFlatButton();
      _btnPrev = new velvoVik.Buttons.DorlarenFlatButton();
      _btnFirst = new velvoVik.Buttons.DorlarenFlatButton();
      _textBox = new velvoVik.Editors.DorlarenTextBox();
      label1 = new Label();
      toolTip1 = new ToolTip(components);
      _btnRefresh = new velvoVik.Buttons.DorlarenFlatButton();
      SuspendLayout();
      // 
      // _rowSelectedLabel
      // 
      _rowSelectedLabel.BackColor = System.Drawing.Color.Transparent;
      _rowSelectedLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      _rowSelectedLabel.Location = new System.Drawing.Point(260, 7);
      _rowSelectedLabel.Name = "_rowSelectedLabel";
      _rowSelectedLabel.Size = new System.Drawing.Size(84, 13);
      _rowSelectedLabel.TabIndex = 6;
      _rowSelectedLabel.Text = "из 0";
      _rowSelectedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // _btnNext
      // 
      _btnNext.BackColor = System.Drawing.Color.Transparent;
      _btnNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      _btnNext.ButtonImage = velvoVik.Properties.Resources.media_step_forward;
      _btnNext.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 12, 12);
      _btnNext.ButtonText = "";
      _btnNext.ButtonTextLocation = new System.Drawing.Point(20, 4);
      _btnNext.Location = new System.Drawing.Point(346, 4);
      _btnNext.Name = "_btnNext";
      _btnNext.Size = new System.Drawing.Size(20, 20);
      _btnNext.TabIndex = 5;
      toolTip1.SetToolTip(_btnNext, "Следующая");
      _btnNext.DoubleClick += new EventHandler(_btnNext_Click);
      _btnNext.Click += new EventHandler(_btnNext_Click);
      // 
      // _btnLast
      // 
      _btnLast.BackColor = System.Drawing.Color.Transparent;
      _btnLast.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      _btnLast.ButtonImage = velvoVik.Properties.Resources.media_end;
      _btnLast.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 12, 12);
      _btnLast.ButtonText = "";
      _btnLast.ButtonTextLocation = new System.Drawing.Point(20, 4);
      _btnLast.Location = new System.Drawing.Point(367, 4);
      _btnLast.Name = "_btnLast";
      _btnLast.Size = new System.Drawing.Size(20, 20);
      _btnLast.TabIndex = 4;
      toolTip1.SetToolTip(_btnLast, "Последняя");
      _btnLast.DoubleClick += new EventHandler(_btnLast_Click);
      _btnLast.Click += new EventHandler(_btnLast_Click);
      // 
      // _btnPrev
      // 
      _btnPrev.BackColor = System.Drawing.Color.Transparent;
      _btnPrev.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      _btnPrev.ButtonImage = velvoVik.Properties.Resources.media_step_back;
      _btnPrev.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 12, 12);
      _btnPrev.ButtonText = "";
      _btnPrev.ButtonTextLocation = new System.Drawing.Point(20, 4);
      _btnPrev.Location = new System.Drawing.Point(157, 4);
      _btnPrev.Name = "_btnPrev";
      _btnPrev.Size = new System.Drawing.Size(20, 20);
      _btnPrev.TabIndex = 2;
      toolTip1.SetToolTip(_btnPrev, "Предыдущая");
      _btnPrev.DoubleClick += new EventHandler(_btnPrev_Click);
      _btnPrev.Click += new EventHandler(_btnPrev_Click);
      // 
      // _btnFirst
      // 
      _btnFirst.BackColor = System.Drawing.Color.Transparent;
      _btnFirst.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      _btnFirst.ButtonImage = velvoVik.Properties.Resources.media_beginning;
      _btnFirst.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 12, 12);
      _btnFirst.ButtonText = "";
      _btnFirst.ButtonTextLocation = new System.Drawing.Point(20, 4);
      _btnFirst.Location = new System.Drawing.Point(136, 4);
      _btnFirst.Name = "_btnFirst";
      _btnFirst.Size = new System.Drawing.Size(20, 20);
      _btnFirst.TabIndex = 3;
      toolTip1.SetToolTip(_btnFirst, "Первая");
      _btnFirst.DoubleClick += new EventHandler(_btnFirst_Click);
      _btnFirst.Click += new EventHandler(_btnFirst_Click);
      // 
      // _textBox
      // 
      _textBox.BackColor = System.Drawing.Color.Transparent;
      _textBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      _textBox.Location = new System.Drawing.Point(178, 2);
      _textBox.Name = "textBox1";
      _textBox.Size = new System.Drawing.Size(82, 23);
      _textBox.TabIndex = 1;
      _textBox.ControlTabStop = false;
      _textBox.TextAlign = HorizontalAlignment.Right;
      _textBox.TextBoxKeyDown += new KeyEventHandler(textBox1_KeyDown);
      _textBox.TextBoxKeyPress += new KeyPressEventHandler(textBox1_KeyPress);
      // 
      // label1
      // 
      label1.BackColor = System.Drawing.Color.Transparent;
      label1.AutoSize = true;
      label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      label1.Location = new System.Drawing.Point(3, 0);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(62, 24);
      label1.TabIndex = 0;
      label1.Text = "Текст";
      // 
      // toolTip1
      // 
      toolTip1.BackColor = System.Drawing.Color.Transparent;
      toolTip1.AutomaticDelay = 50;
      toolTip1.AutoPopDelay = 5000;
      toolTip1.InitialDelay = 50;
      toolTip1.ReshowDelay = 10;
      // 
      // _btnRefresh
      // 
      _btnRefresh.BackColor = System.Drawing.Color.Transparent;
      _btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      _btnRefresh.ButtonImage = velvoVik.Properties.Resources.refresh;
      _btnRefresh.ButtonImageRectangle = new System.Drawing.Rectangle(2, 2, 16, 16);
      _btnRefresh.ButtonText = "";
      _btnRefresh.ButtonTextLocation = new System.Drawing.Point(20, 4);
      _btnRefresh.Location = new System.Drawing.Point(115, 4);
      _btnRefresh.Name = "_btnRefresh";
      _btnRefresh.Size = new System.Drawing.Size(20, 20);
      _btnRefresh.TabIndex = 7;
      toolTip1.SetToolTip(_btnRefresh, "Обновить");
      _btnRefresh.Click += new EventHandler(_btnRefresh_Click);
      // 
      // DorlarenGridHeader
      // 
      Controls.Add(_btnRefresh);
      Controls.Add(_textBox);
      Controls.Add(_btnPrev);
      Controls.Add(_btnFirst);
      Controls.Add(_btnLast);
      Controls.Add(_btnNext);
      Controls.Add(_rowSelectedLabel);
      Controls.Add(label1);
      Name = "RealtyGridHeader";
      Size = new System.Drawing.Size(390, 27);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
