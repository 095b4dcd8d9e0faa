namespace RealtyManagers.Setting.FormCollection.FormControl
{
    partial class BaseLocationListLinkForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dmirGroupBox1 = new velvoVik.Panels.DorlarenGroupBox();
            this._listGrid = new velvoVik.Grid.DorlarenGridVirtual();
            this._fastSearchTextBox = new velvoVik.Editors.DorlarenTextBox();
            this.dmirGroupBox2 = new velvoVik.Panels.DorlarenGroupBox();
            this._fastSearchForListTextBox = new velvoVik.Editors.DorlarenTextBox();
            this._linkGrid = new velvoVik.Grid.DorlarenGridVirtual();
            this._okButton = new velvoVik.Buttons.DorlarenButton();
            this._closeButton = new velvoVik.Buttons.DorlarenButton();
            this._dialogPanel.SuspendLayout();
            this._bottomPanel.SuspendLayout();
            this.dmirGroupBox1.SuspendLayout();
            this.dmirGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Controls.Add(this.dmirGroupBox1);
            this._dialogPanel.Controls.Add(this.dmirGroupBox2);
            this._dialogPanel.Size = new System.Drawing.Size(484, 452);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Controls.Add(this._okButton);
            this._bottomPanel.Controls.Add(this._closeButton);
            this._bottomPanel.Location = new System.Drawing.Point(12, 464);
            this._bottomPanel.Size = new System.Drawing.Size(484, 35);
            // 
            // dmirGroupBox1
            // 
            this.dmirGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dmirGroupBox1.Caption = "Поиск";
            this.dmirGroupBox1.Controls.Add(this._listGrid);
            this.dmirGroupBox1.Controls.Add(this._fastSearchTextBox);
            this.dmirGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dmirGroupBox1.Location = new System.Drawing.Point(2, 2);
            this.dmirGroupBox1.Name = "dmirGroupBox1";
            this.dmirGroupBox1.NeedBottom = false;
            this.dmirGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this.dmirGroupBox1.Size = new System.Drawing.Size(240, 448);
            this.dmirGroupBox1.TabIndex = 2;
            // 
            // _listGrid
            // 
            this._listGrid.GridNeedSelectColumn = false;
            this._listGrid.Location = new System.Drawing.Point(7, 40);
            this._listGrid.Name = "_listGrid";
            this._listGrid.Size = new System.Drawing.Size(229, 405);
            this._listGrid.TabIndex = 1;
            this._listGrid.GridRowNeeded += new velvoVik.Grid.DorlarenGridVirtual.GridRowNeededEvent(this._listGrid_GridRowNeeded);
            this._listGrid.GridSortChanged += new velvoVik.Grid.DorlarenGridVirtual.GridSortChangedEvent(this._listGrid_GridSortChanged);
            this._listGrid.GridCurentRowChanged += new velvoVik.Grid.DorlarenGridVirtual.GridCurentRowChangedEvent(this._listGrid_GridCurentRowChanged);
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
            this._fastSearchTextBox.Size = new System.Drawing.Size(229, 23);
            this._fastSearchTextBox.TabIndex = 0;
            this._fastSearchTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._fastSearchTextBox.Value = "";
            this._fastSearchTextBox.TextBoxTextChanged += new System.EventHandler(this._fastSearchTextBox_TextBoxTextChanged);
            this._fastSearchTextBox.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this._fastSearchTextBox_TextBoxKeyDown);
            // 
            // dmirGroupBox2
            // 
            this.dmirGroupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dmirGroupBox2.Caption = "Выбор";
            this.dmirGroupBox2.Controls.Add(this._fastSearchForListTextBox);
            this.dmirGroupBox2.Controls.Add(this._linkGrid);
            this.dmirGroupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dmirGroupBox2.Location = new System.Drawing.Point(242, 2);
            this.dmirGroupBox2.Name = "dmirGroupBox2";
            this.dmirGroupBox2.NeedBottom = false;
            this.dmirGroupBox2.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this.dmirGroupBox2.Size = new System.Drawing.Size(240, 448);
            this.dmirGroupBox2.TabIndex = 3;
            // 
            // _fastSearchForListTextBox
            // 
            this._fastSearchForListTextBox.Caption = "";
            this._fastSearchForListTextBox.CaptionWidth = 4;
            this._fastSearchForListTextBox.ControlTabStop = true;
            this._fastSearchForListTextBox.Location = new System.Drawing.Point(7, 16);
            this._fastSearchForListTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._fastSearchForListTextBox.MaxLength = 32767;
            this._fastSearchForListTextBox.MultiLine = false;
            this._fastSearchForListTextBox.Name = "_fastSearchForListTextBox";
            this._fastSearchForListTextBox.NeedFill = false;
            this._fastSearchForListTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._fastSearchForListTextBox.PasswordChar = '\0';
            this._fastSearchForListTextBox.ReadOnly = false;
            this._fastSearchForListTextBox.Size = new System.Drawing.Size(229, 23);
            this._fastSearchForListTextBox.TabIndex = 0;
            this._fastSearchForListTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._fastSearchForListTextBox.Value = "";
            this._fastSearchForListTextBox.TextBoxTextChanged += new System.EventHandler(this._fastSearchForListTextBox_TextBoxTextChanged);
            this._fastSearchForListTextBox.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this._fastSearchForListTextBox_TextBoxKeyDown);
            // 
            // _linkGrid
            // 
            this._linkGrid.GridNeedSelectColumn = false;
            this._linkGrid.Location = new System.Drawing.Point(7, 40);
            this._linkGrid.Name = "_linkGrid";
            this._linkGrid.Size = new System.Drawing.Size(229, 405);
            this._linkGrid.TabIndex = 1;
            this._linkGrid.GridRowNeeded += new velvoVik.Grid.DorlarenGridVirtual.GridRowNeededEvent(this._linkGrid_GridRowNeeded);
            this._linkGrid.GridSortChanged += new velvoVik.Grid.DorlarenGridVirtual.GridSortChangedEvent(this._linkGrid_GridSortChanged);
            this._linkGrid.GridRowDoubleClick += new velvoVik.Grid.DorlarenGridVirtual.GridRowDoubleClickEvent(this._linkGrid_GridRowDoubleClick);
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
            this._okButton.Location = new System.Drawing.Point(321, 12);
            this._okButton.Name = "_okButton";
            this._okButton.NeedDisposeImageWhenDisposeButton = true;
            this._okButton.Round = 4;
            this._okButton.Size = new System.Drawing.Size(80, 23);
            this._okButton.TabIndex = 6;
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
            this._closeButton.Location = new System.Drawing.Point(404, 12);
            this._closeButton.Name = "_closeButton";
            this._closeButton.NeedDisposeImageWhenDisposeButton = true;
            this._closeButton.Round = 4;
            this._closeButton.Size = new System.Drawing.Size(80, 23);
            this._closeButton.TabIndex = 7;
            this._closeButton.TabStop = true;
            this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
            // 
            // BaseLocationListLinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 511);
            this.Name = "BaseLocationListLinkForm";
            this.Text = "Выбор из списка";
            this.Load += new System.EventHandler(this.BaseLocationListLinkForm_Load);
            this._dialogPanel.ResumeLayout(false);
            this._bottomPanel.ResumeLayout(false);
            this.dmirGroupBox1.ResumeLayout(false);
            this.dmirGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private velvoVik.Panels.DorlarenGroupBox dmirGroupBox1;
        private velvoVik.Grid.DorlarenGridVirtual _listGrid;
        private velvoVik.Editors.DorlarenTextBox _fastSearchTextBox;
        private velvoVik.Panels.DorlarenGroupBox dmirGroupBox2;
        private velvoVik.Grid.DorlarenGridVirtual _linkGrid;
        private velvoVik.Buttons.DorlarenButton _okButton;
        private velvoVik.Buttons.DorlarenButton _closeButton;
        private velvoVik.Editors.DorlarenTextBox _fastSearchForListTextBox;
    }
}
