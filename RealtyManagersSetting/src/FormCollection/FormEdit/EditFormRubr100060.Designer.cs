namespace RealtyManagers.Setting.FormCollection.FormEdit
{
    public partial class EditFormRubr100060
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
            this._stringApartmComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringRegionTextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._stringTownTextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._stringTotalAreaintNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringResortTypeComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringPriceIntNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringPriceValutaComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringPriceDescrTextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._usersNoticeImageNamePhotoEdit = new RealtyManagers.Setting.FormCollection.FormControl.RealtyPhotoEditControl();
            this._stringAddInfTextBox = new RealtyCommon.Controls.RealtyTextBox();
            this.realtyGoogleMapEditControl1 = new RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapEditControl();
            this._gbEdit.SuspendLayout();
            this._dialogPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gbEdit
            // 
            this._gbEdit.Controls.Add(this.realtyGoogleMapEditControl1);
            this._gbEdit.Controls.Add(this._stringApartmComboBox);
            this._gbEdit.Controls.Add(this._stringRegionTextBox);
            this._gbEdit.Controls.Add(this._stringTownTextBox);
            this._gbEdit.Controls.Add(this._stringTotalAreaintNumberBox);
            this._gbEdit.Controls.Add(this._stringResortTypeComboBox);
            this._gbEdit.Controls.Add(this._stringPriceIntNumberBox);
            this._gbEdit.Controls.Add(this._stringPriceValutaComboBox);
            this._gbEdit.Controls.Add(this._stringPriceDescrTextBox);
            this._gbEdit.Controls.Add(this._usersNoticeImageNamePhotoEdit);
            this._gbEdit.Controls.Add(this._stringAddInfTextBox);
            this._gbEdit.Size = new System.Drawing.Size(834, 197);
            this._dialogPanel.Size = new System.Drawing.Size(838, 349);
            this._bottomPanel.Location = new System.Drawing.Point(12, 361);
            // 
            // _stringApartmComboBox
            // 
            this._stringApartmComboBox.CanBeNull = true;
            this._stringApartmComboBox.CanEdit = false;
            this._stringApartmComboBox.Caption = "Объект";
            this._stringApartmComboBox.CaptionWidth = 150;
            this._stringApartmComboBox.ColumnName = "String_Apartm";
            this._stringApartmComboBox.ColumnRusName = "Объект";
            this._stringApartmComboBox.ControlTabStop = true;
            this._stringApartmComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.None;
            this._stringApartmComboBox.Location = new System.Drawing.Point(7, 20);
            this._stringApartmComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringApartmComboBox.MaxLength = 150;
            this._stringApartmComboBox.Name = "_stringApartmComboBox";
            this._stringApartmComboBox.NeedFill = true;
            this._stringApartmComboBox.ReadOnly = false;
            this._stringApartmComboBox.SelectedIndex = -1;
            this._stringApartmComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringApartmComboBox.TabIndex = 0;
            this._stringApartmComboBox.Value = null;
            this._stringApartmComboBox.ValueText = "";
            // 
            // _stringRegionTextBox
            // 
            this._stringRegionTextBox.Caption = "Страна";
            this._stringRegionTextBox.CaptionWidth = 150;
            this._stringRegionTextBox.ColumnName = "String_Region";
            this._stringRegionTextBox.ColumnRusName = "Страна";
            this._stringRegionTextBox.ControlTabStop = true;
            this._stringRegionTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.None;
            this._stringRegionTextBox.Location = new System.Drawing.Point(7, 45);
            this._stringRegionTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringRegionTextBox.MaxLength = 50;
            this._stringRegionTextBox.MultiLine = false;
            this._stringRegionTextBox.Name = "_stringRegionTextBox";
            this._stringRegionTextBox.NeedFill = true;
            this._stringRegionTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringRegionTextBox.PasswordChar = '\0';
            this._stringRegionTextBox.ReadOnly = false;
            this._stringRegionTextBox.Size = new System.Drawing.Size(400, 23);
            this._stringRegionTextBox.TabIndex = 1;
            this._stringRegionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringRegionTextBox.Value = "";
            this._stringRegionTextBox.TextBoxTextChanged += new System.EventHandler(this.AddrChanged);
            // 
            // _stringTownTextBox
            // 
            this._stringTownTextBox.Caption = "Город";
            this._stringTownTextBox.CaptionWidth = 150;
            this._stringTownTextBox.ColumnName = "String_Town";
            this._stringTownTextBox.ColumnRusName = "Город";
            this._stringTownTextBox.ControlTabStop = true;
            this._stringTownTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.None;
            this._stringTownTextBox.Location = new System.Drawing.Point(7, 70);
            this._stringTownTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringTownTextBox.MaxLength = 50;
            this._stringTownTextBox.MultiLine = false;
            this._stringTownTextBox.Name = "_stringTownTextBox";
            this._stringTownTextBox.NeedFill = false;
            this._stringTownTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringTownTextBox.PasswordChar = '\0';
            this._stringTownTextBox.ReadOnly = false;
            this._stringTownTextBox.Size = new System.Drawing.Size(400, 23);
            this._stringTownTextBox.TabIndex = 2;
            this._stringTownTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringTownTextBox.Value = "";
            this._stringTownTextBox.TextBoxTextChanged += new System.EventHandler(this.AddrChanged);
            // 
            // _stringTotalAreaintNumberBox
            // 
            this._stringTotalAreaintNumberBox.CanBeNull = true;
            this._stringTotalAreaintNumberBox.Caption = "Общая площадь";
            this._stringTotalAreaintNumberBox.CaptionWidth = 150;
            this._stringTotalAreaintNumberBox.ColumnName = "String_TotalArea_int";
            this._stringTotalAreaintNumberBox.ColumnRusName = "Общая площадь";
            this._stringTotalAreaintNumberBox.ControlTabStop = true;
            this._stringTotalAreaintNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.None;
            this._stringTotalAreaintNumberBox.Location = new System.Drawing.Point(7, 120);
            this._stringTotalAreaintNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringTotalAreaintNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this._stringTotalAreaintNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringTotalAreaintNumberBox.Name = "_stringTotalAreaintNumberBox";
            this._stringTotalAreaintNumberBox.NeedFill = false;
            this._stringTotalAreaintNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringTotalAreaintNumberBox.ReadOnly = false;
            this._stringTotalAreaintNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringTotalAreaintNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringTotalAreaintNumberBox.TabIndex = 4;
            // 
            // _stringResortTypeComboBox
            // 
            this._stringResortTypeComboBox.CanBeNull = true;
            this._stringResortTypeComboBox.CanEdit = false;
            this._stringResortTypeComboBox.Caption = "Тип курорта";
            this._stringResortTypeComboBox.CaptionWidth = 150;
            this._stringResortTypeComboBox.ColumnName = "String_Resort_Type";
            this._stringResortTypeComboBox.ColumnRusName = "Тип курорта";
            this._stringResortTypeComboBox.ControlTabStop = true;
            this._stringResortTypeComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.None;
            this._stringResortTypeComboBox.Location = new System.Drawing.Point(424, 20);
            this._stringResortTypeComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringResortTypeComboBox.MaxLength = 50;
            this._stringResortTypeComboBox.Name = "_stringResortTypeComboBox";
            this._stringResortTypeComboBox.NeedFill = false;
            this._stringResortTypeComboBox.ReadOnly = false;
            this._stringResortTypeComboBox.SelectedIndex = -1;
            this._stringResortTypeComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringResortTypeComboBox.TabIndex = 5;
            this._stringResortTypeComboBox.Value = null;
            this._stringResortTypeComboBox.ValueText = "";
            // 
            // _stringPriceIntNumberBox
            // 
            this._stringPriceIntNumberBox.CanBeNull = true;
            this._stringPriceIntNumberBox.Caption = "Цена";
            this._stringPriceIntNumberBox.CaptionWidth = 150;
            this._stringPriceIntNumberBox.ColumnName = "String_Price_Int";
            this._stringPriceIntNumberBox.ColumnRusName = "Цена";
            this._stringPriceIntNumberBox.ControlTabStop = true;
            this._stringPriceIntNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.None;
            this._stringPriceIntNumberBox.Location = new System.Drawing.Point(424, 45);
            this._stringPriceIntNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringPriceIntNumberBox.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this._stringPriceIntNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringPriceIntNumberBox.Name = "_stringPriceIntNumberBox";
            this._stringPriceIntNumberBox.NeedFill = true;
            this._stringPriceIntNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringPriceIntNumberBox.ReadOnly = false;
            this._stringPriceIntNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringPriceIntNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringPriceIntNumberBox.TabIndex = 6;
            // 
            // _stringPriceValutaComboBox
            // 
            this._stringPriceValutaComboBox.CanBeNull = true;
            this._stringPriceValutaComboBox.CanEdit = false;
            this._stringPriceValutaComboBox.Caption = "Валюта";
            this._stringPriceValutaComboBox.CaptionWidth = 150;
            this._stringPriceValutaComboBox.ColumnName = "String_Price_Valuta";
            this._stringPriceValutaComboBox.ColumnRusName = "Валюта";
            this._stringPriceValutaComboBox.ControlTabStop = true;
            this._stringPriceValutaComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.None;
            this._stringPriceValutaComboBox.Location = new System.Drawing.Point(424, 70);
            this._stringPriceValutaComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringPriceValutaComboBox.MaxLength = 32767;
            this._stringPriceValutaComboBox.Name = "_stringPriceValutaComboBox";
            this._stringPriceValutaComboBox.NeedFill = true;
            this._stringPriceValutaComboBox.ReadOnly = false;
            this._stringPriceValutaComboBox.SelectedIndex = -1;
            this._stringPriceValutaComboBox.Size = new System.Drawing.Size(260, 23);
            this._stringPriceValutaComboBox.TabIndex = 7;
            this._stringPriceValutaComboBox.Value = null;
            this._stringPriceValutaComboBox.ValueText = "";
            // 
            // _stringPriceDescrTextBox
            // 
            this._stringPriceDescrTextBox.Caption = "Примечание к цене";
            this._stringPriceDescrTextBox.CaptionWidth = 150;
            this._stringPriceDescrTextBox.ColumnName = "String_Price_Descr";
            this._stringPriceDescrTextBox.ColumnRusName = "Примечание к цене";
            this._stringPriceDescrTextBox.ControlTabStop = true;
            this._stringPriceDescrTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.None;
            this._stringPriceDescrTextBox.Location = new System.Drawing.Point(424, 95);
            this._stringPriceDescrTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringPriceDescrTextBox.MaxLength = 20;
            this._stringPriceDescrTextBox.MultiLine = false;
            this._stringPriceDescrTextBox.Name = "_stringPriceDescrTextBox";
            this._stringPriceDescrTextBox.NeedFill = false;
            this._stringPriceDescrTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringPriceDescrTextBox.PasswordChar = '\0';
            this._stringPriceDescrTextBox.ReadOnly = false;
            this._stringPriceDescrTextBox.Size = new System.Drawing.Size(400, 23);
            this._stringPriceDescrTextBox.TabIndex = 8;
            this._stringPriceDescrTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringPriceDescrTextBox.Value = "";
            // 
            // _usersNoticeImageNamePhotoEdit
            // 
            this._usersNoticeImageNamePhotoEdit.Caption = "Фотографии объекта";
            this._usersNoticeImageNamePhotoEdit.CaptionWidth = 150;
            this._usersNoticeImageNamePhotoEdit.ColumnName = "";
            this._usersNoticeImageNamePhotoEdit.ColumnRusName = "";
            this._usersNoticeImageNamePhotoEdit.ControlTabStop = true;
            this._usersNoticeImageNamePhotoEdit.FileBinaryColumnName = "UsersNotice_ImageData";
            this._usersNoticeImageNamePhotoEdit.FileNameColumnName = "UsersNotice_ImageName";
            this._usersNoticeImageNamePhotoEdit.FilterOperation = velvoVik.DorlarenFilterOperation.None;
            this._usersNoticeImageNamePhotoEdit.Location = new System.Drawing.Point(424, 120);
            this._usersNoticeImageNamePhotoEdit.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._usersNoticeImageNamePhotoEdit.MaxLength = 32767;
            this._usersNoticeImageNamePhotoEdit.MinimumSize = new System.Drawing.Size(175, 23);
            this._usersNoticeImageNamePhotoEdit.MultiLine = false;
            this._usersNoticeImageNamePhotoEdit.Name = "_usersNoticeImageNamePhotoEdit";
            this._usersNoticeImageNamePhotoEdit.NeedFill = false;
            this._usersNoticeImageNamePhotoEdit.ReadOnly = false;
            this._usersNoticeImageNamePhotoEdit.Size = new System.Drawing.Size(400, 23);
            this._usersNoticeImageNamePhotoEdit.TabIndex = 9;
            this._usersNoticeImageNamePhotoEdit.Value = "";
            // 
            // _stringAddInfTextBox
            // 
            this._stringAddInfTextBox.Caption = "Описание объекта";
            this._stringAddInfTextBox.CaptionWidth = 150;
            this._stringAddInfTextBox.ColumnName = "String_AddInf";
            this._stringAddInfTextBox.ColumnRusName = "Описание объекта";
            this._stringAddInfTextBox.ControlTabStop = true;
            this._stringAddInfTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.None;
            this._stringAddInfTextBox.Location = new System.Drawing.Point(7, 145);
            this._stringAddInfTextBox.MaxLength = 500;
            this._stringAddInfTextBox.MultiLine = true;
            this._stringAddInfTextBox.Name = "_stringAddInfTextBox";
            this._stringAddInfTextBox.NeedFill = false;
            this._stringAddInfTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringAddInfTextBox.PasswordChar = '\0';
            this._stringAddInfTextBox.ReadOnly = false;
            this._stringAddInfTextBox.Size = new System.Drawing.Size(817, 48);
            this._stringAddInfTextBox.TabIndex = 10;
            this._stringAddInfTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringAddInfTextBox.Value = "";
            // 
            // realtyGoogleMapEditControl1
            // 
            this.realtyGoogleMapEditControl1.Caption = "На карте";
            this.realtyGoogleMapEditControl1.CaptionWidth = 150;
            this.realtyGoogleMapEditControl1.ColumnName = "Coordinates";
            this.realtyGoogleMapEditControl1.ColumnRusName = "На карте";
            this.realtyGoogleMapEditControl1.ControlTabStop = true;
            this.realtyGoogleMapEditControl1.FilterOperation = velvoVik.DorlarenFilterOperation.None;
            this.realtyGoogleMapEditControl1.Location = new System.Drawing.Point(7, 95);
            this.realtyGoogleMapEditControl1.MaximumSize = new System.Drawing.Size(9999999, 23);
            this.realtyGoogleMapEditControl1.MaxLength = 32767;
            this.realtyGoogleMapEditControl1.MultiLine = false;
            this.realtyGoogleMapEditControl1.Name = "realtyGoogleMapEditControl1";
            this.realtyGoogleMapEditControl1.NeedFill = false;
            this.realtyGoogleMapEditControl1.ReadOnly = false;
            this.realtyGoogleMapEditControl1.Size = new System.Drawing.Size(400, 23);
            this.realtyGoogleMapEditControl1.TabIndex = 3;
            this.realtyGoogleMapEditControl1.Value = "";
            // 
            // EditFormRubr100060
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(862, 408);
            this.Name = "EditFormRubr100060";
            this._gbEdit.ResumeLayout(false);
            this._dialogPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private RealtyCommon.Controls.RealtyComboBox _stringApartmComboBox;
        private RealtyCommon.Controls.RealtyTextBox _stringRegionTextBox;
        private RealtyCommon.Controls.RealtyTextBox _stringTownTextBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringTotalAreaintNumberBox;
        private RealtyCommon.Controls.RealtyComboBox _stringResortTypeComboBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceIntNumberBox;
        private RealtyCommon.Controls.RealtyComboBox _stringPriceValutaComboBox;
        private RealtyCommon.Controls.RealtyTextBox _stringPriceDescrTextBox;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyPhotoEditControl _usersNoticeImageNamePhotoEdit;
        private RealtyCommon.Controls.RealtyTextBox _stringAddInfTextBox;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapEditControl realtyGoogleMapEditControl1;
    }
}
