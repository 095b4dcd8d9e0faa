namespace RealtyManagers.Setting.FormCollection.FormControl
{
    partial class BaseLocationListForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dmirGroupBox1 = new velvoVik.Panels.DorlarenGroupBox();
            this._listGrid = new velvoVik.Grid.DorlarenGridVirtual();
            this._fastSearchTextBox = new velvoVik.Editors.DorlarenTextBox();
            this._okButton = new velvoVik.Buttons.DorlarenButton();
            this._closeButton = new velvoVik.Buttons.DorlarenButton();
            this._dialogPanel.SuspendLayout();
            this._bottomPanel.SuspendLayout();
            this.dmirGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Controls.Add(this.dmirGroupBox1);
            this._dialogPanel.Size = new System.Drawing.Size(279, 452);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Controls.Add(this._okButton);
            this._bottomPanel.Controls.Add(this._closeButton);
            this._bottomPanel.Location = new System.Drawing.Point(12, 464);
            this._bottomPanel.Size = new System.Drawing.Size(279, 35);
            // 
            // dmirGroupBox1
            // 
            this.dmirGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dmirGroupBox1.Caption = "Выбор из списка";
            this.dmirGroupBox1.Controls.Add(this._listGrid);
            this.dmirGroupBox1.Controls.Add(this._fastSearchTextBox);
            this.dmirGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dmirGroupBox1.Location = new System.Drawing.Point(2, 2);
            this.dmirGroupBox1.Name = "dmirGroupBox1";
            this.dmirGroupBox1.NeedBottom = false;
            this.dmirGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this.dmirGroupBox1.Size = new System.Drawing.Size(275, 448);
            this.dmirGroupBox1.TabIndex = 1;
            // 
            // _listGrid
            // 
            this._listGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._listGrid.GridNeedSelectColumn = false;
            this._listGrid.Location = new System.Drawing.Point(7, 45);
            this._listGrid.Name = "_listGrid";
            this._listGrid.Size = new System.Drawing.Size(265, 399);
            this._listGrid.TabIndex = 1;
            this._listGrid.GridRowNeeded += new velvoVik.Grid.DorlarenGridVirtual.GridRowNeededEvent(this._listGrid_GridRowNeeded);
            this._listGrid.GridSortChanged += new velvoVik.Grid.DorlarenGridVirtual.GridSortChangedEvent(this._listGrid_GridSortChanged);
            this._listGrid.GridRowDoubleClick += new velvoVik.Grid.DorlarenGridVirtual.GridRowDoubleClickEvent(this._listGrid_GridRowDoubleClick);
            // 
            // _fastSearchTextBox
            // 
            this._fastSearchTextBox.Caption = "";
            this._fastSearchTextBox.CaptionWidth = 4;
            this._fastSearchTextBox.ControlTabStop = true;
            this._fastSearchTextBox.Location = new System.Drawing.Point(7, 16);
            this._fastSearchTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._fastSearchTextBox.MaxLength = 32767;
            this._fastSearchTextBox.MultiLine = false;
            this._fastSearchTextBox.Name = "_fastSearchTextBox";
            this._fastSearchTextBox.NeedFill = false;
            this._fastSearchTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._fastSearchTextBox.PasswordChar = '\0';
            this._fastSearchTextBox.ReadOnly = false;
            this._fastSearchTextBox.Size = new System.Drawing.Size(265, 23);
            this._fastSearchTextBox.TabIndex = 0;
            this._fastSearchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._fastSearchTextBox.Value = "";
            this._fastSearchTextBox.TextBoxTextChanged += new System.EventHandler(this._fastSearchTextBox_TextBoxTextChanged);
            this._fastSearchTextBox.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this._fastSearchTextBox_TextBoxKeyDown);
            // 
            // _okButton
            // 
            this._okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._okButton.BackColor = System.Drawing.Color.Transparent;
            this._okButton.ButtonImage = global::RealtyManagers.Properties.Resources.check2;
            this._okButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._okButton.ButtonText = "Выбрать";
            this._okButton.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._okButton.IsPressed = false;
            this._okButton.Location = new System.Drawing.Point(116, 12);
            this._okButton.Name = "_okButton";
            this._okButton.NeedDisposeImageWhenDisposeButton = true;
            this._okButton.Round = 4;
            this._okButton.Size = new System.Drawing.Size(80, 23);
            this._okButton.TabIndex = 4;
            this._okButton.TabStop = true;
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _closeButton
            // 
            this._closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._closeButton.BackColor = System.Drawing.Color.Transparent;
            this._closeButton.ButtonImage = global::RealtyManagers.Properties.Resources.delete2;
            this._closeButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._closeButton.ButtonText = "Отмена";
            this._closeButton.ButtonTextLocation = new System.Drawing.Point(22, 5);
            this._closeButton.IsPressed = false;
            this._closeButton.Location = new System.Drawing.Point(199, 12);
            this._closeButton.Name = "_closeButton";
            this._closeButton.NeedDisposeImageWhenDisposeButton = true;
            this._closeButton.Round = 4;
            this._closeButton.Size = new System.Drawing.Size(80, 23);
            this._closeButton.TabIndex = 5;
            this._closeButton.TabStop = true;
            this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
            // 
            // BaseLocationListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 511);
            this.Name = "BaseLocationListForm";
            this.Text = "Выбор из списка";
            this.Load += new System.EventHandler(this.BaseLocationListForm_Load);
            this._dialogPanel.ResumeLayout(false);
            this._bottomPanel.ResumeLayout(false);
            this.dmirGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private velvoVik.Panels.DorlarenGroupBox dmirGroupBox1;
        private velvoVik.Grid.DorlarenGridVirtual _listGrid;
        private velvoVik.Editors.DorlarenTextBox _fastSearchTextBox;
        private velvoVik.Buttons.DorlarenButton _okButton;
        private velvoVik.Buttons.DorlarenButton _closeButton;
    }
}
