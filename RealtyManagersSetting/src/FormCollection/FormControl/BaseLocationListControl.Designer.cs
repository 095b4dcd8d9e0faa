namespace RealtyManagers.Setting.FormCollection.FormControl
{
    partial class BaseLocationListControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this._locationListBox = new velvoVik.Editors.DorlarenListBox();
            this._addGroupBox = new velvoVik.Panels.DorlarenGroupBox();
            this._addFreeBtn = new velvoVik.Buttons.DorlarenButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this._editGroupBox = new velvoVik.Panels.DorlarenGroupBox();
            this._editBtn = new velvoVik.Buttons.DorlarenButton();
            this._deleteBtn = new velvoVik.Buttons.DorlarenButton();
            this._groupBox.SuspendLayout();
            this._addGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this._editGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _groupBox
            // 
            this._groupBox.Caption = "Список";
            this._groupBox.Controls.Add(this._locationListBox);
            this._groupBox.Controls.Add(this.panel1);
            this._groupBox.Size = new System.Drawing.Size(343, 244);
            // 
            // _locationListBox
            // 
            this._locationListBox.Caption = "";
            this._locationListBox.CaptionWidth = 4;
            this._locationListBox.ControlTabStop = true;
            this._locationListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._locationListBox.Location = new System.Drawing.Point(5, 20);
            this._locationListBox.Name = "_locationListBox";
            this._locationListBox.SelectedIndex = -1;
            this._locationListBox.Size = new System.Drawing.Size(212, 219);
            this._locationListBox.TabIndex = 1;
            this._locationListBox.TabStop = true;
            this._locationListBox.ListBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this._locationListBox_ListBoxKeyDown);
            // 
            // _addGroupBox
            // 
            this._addGroupBox.BackColor = System.Drawing.Color.FromArgb(235, 238, 242);
            this._addGroupBox.Caption = "Добавление";
            this._addGroupBox.Controls.Add(this._addFreeBtn);
            this._addGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._addGroupBox.Location = new System.Drawing.Point(0, 0);
            this._addGroupBox.Name = "_addGroupBox";
            this._addGroupBox.NeedBottom = false;
            this._addGroupBox.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this._addGroupBox.Size = new System.Drawing.Size(121, 219);
            this._addGroupBox.TabIndex = 2;
            // 
            // _addFreeBtn
            // 
            this._addFreeBtn.BackColor = System.Drawing.Color.Transparent;
            this._addFreeBtn.ButtonImage = RealtyManagers.Properties.Resources.add2;
            this._addFreeBtn.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._addFreeBtn.ButtonText = "Свободный ввод";
            this._addFreeBtn.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._addFreeBtn.IsPressed = false;
            this._addFreeBtn.Location = new System.Drawing.Point(7, 23);
            this._addFreeBtn.Name = "_addFreeBtn";
            this._addFreeBtn.NeedDisposeImageWhenDisposeButton = true;
            this._addFreeBtn.Round = 4;
            this._addFreeBtn.Size = new System.Drawing.Size(112, 23);
            this._addFreeBtn.TabIndex = 31;
            this._addFreeBtn.TabStop = true;
            this._addFreeBtn.Click += new System.EventHandler(this._addFreeBtn_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._editGroupBox);
            this.panel1.Controls.Add(this._addGroupBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(217, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(121, 219);
            this.panel1.TabIndex = 0;
            // 
            // _editGroupBox
            // 
            this._editGroupBox.BackColor = System.Drawing.Color.FromArgb(235, 238, 242);
            this._editGroupBox.Caption = "Редактирование";
            this._editGroupBox.Controls.Add(this._editBtn);
            this._editGroupBox.Controls.Add(this._deleteBtn);
            this._editGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._editGroupBox.Location = new System.Drawing.Point(0, 145);
            this._editGroupBox.Name = "_editGroupBox";
            this._editGroupBox.NeedBottom = false;
            this._editGroupBox.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this._editGroupBox.Size = new System.Drawing.Size(121, 74);
            this._editGroupBox.TabIndex = 3;
            // 
            // _editBtn
            // 
            this._editBtn.BackColor = System.Drawing.Color.Transparent;
            this._editBtn.ButtonImage = RealtyManagers.Properties.Resources.pencil;
            this._editBtn.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._editBtn.ButtonText = "Изменить";
            this._editBtn.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._editBtn.IsPressed = false;
            this._editBtn.Location = new System.Drawing.Point(7, 21);
            this._editBtn.Name = "_editBtn";
            this._editBtn.NeedDisposeImageWhenDisposeButton = true;
            this._editBtn.Round = 4;
            this._editBtn.Size = new System.Drawing.Size(112, 23);
            this._editBtn.TabIndex = 31;
            this._editBtn.TabStop = true;
            this._editBtn.Click += new System.EventHandler(this._editBtn_Click);
            // 
            // _deleteBtn
            // 
            this._deleteBtn.BackColor = System.Drawing.Color.Transparent;
            this._deleteBtn.ButtonImage = RealtyManagers.Properties.Resources.deleteRed;
            this._deleteBtn.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._deleteBtn.ButtonText = "Удалить";
            this._deleteBtn.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._deleteBtn.IsPressed = false;
            this._deleteBtn.Location = new System.Drawing.Point(7, 47);
            this._deleteBtn.Name = "_deleteBtn";
            this._deleteBtn.NeedDisposeImageWhenDisposeButton = true;
            this._deleteBtn.Round = 4;
            this._deleteBtn.Size = new System.Drawing.Size(112, 23);
            this._deleteBtn.TabIndex = 32;
            this._deleteBtn.TabStop = true;
            this._deleteBtn.Click += new System.EventHandler(this._deleteBtn_Click);
            // 
            // BaseLocationListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BaseLocationListControl";
            this.Size = new System.Drawing.Size(343, 244);
            this._groupBox.ResumeLayout(false);
            this._addGroupBox.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this._editGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private velvoVik.Editors.DorlarenListBox _locationListBox;
        private System.Windows.Forms.Panel panel1;
        private velvoVik.Panels.DorlarenGroupBox _editGroupBox;
        private velvoVik.Buttons.DorlarenButton _editBtn;
        private velvoVik.Buttons.DorlarenButton _deleteBtn;
        private velvoVik.Buttons.DorlarenButton _addFreeBtn;
        protected internal velvoVik.Panels.DorlarenGroupBox _addGroupBox;
    }
}
