namespace RealtyManagers.Setting.FormCollection.FormEdit
{
    partial class EditFormRubr100073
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this._stringApartmComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringTotalAreaintNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringParkingComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringTelephonyCheckBox = new RealtyCommon.Controls.RealtyCheckBox();
            this._stringInternetCheckBox = new RealtyCommon.Controls.RealtyCheckBox();
            this._stringPrivateCheckBox = new RealtyCommon.Controls.RealtyCheckBox();
            this._stringTypeBargainComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringPriceIntNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringPriceValutaComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringPriceDescrTextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._usersNoticeImageNamePhotoEdit = new RealtyManagers.Setting.FormCollection.FormControl.RealtyPhotoEditControl();
            this._stringAddInfTextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._RFTownControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyRFTownControl();
            this._RFOblastControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyRFOblastControl();
            this._RFRegionControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyRFRegionControl();
            this.realtyGoogleMapEditControl1 = new RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapEditControl();
            this._stringHouseAdrTextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._gbEdit.SuspendLayout();
            this._dialogPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gbEdit
            // 
            this._gbEdit.Controls.Add(this._stringHouseAdrTextBox);
            this._gbEdit.Controls.Add(this.realtyGoogleMapEditControl1);
            this._gbEdit.Controls.Add(this._RFTownControl);
            this._gbEdit.Controls.Add(this._RFOblastControl);
            this._gbEdit.Controls.Add(this._RFRegionControl);
            this._gbEdit.Controls.Add(this._stringApartmComboBox);
            this._gbEdit.Controls.Add(this._stringTotalAreaintNumberBox);
            this._gbEdit.Controls.Add(this._stringParkingComboBox);
            this._gbEdit.Controls.Add(this._stringTelephonyCheckBox);
            this._gbEdit.Controls.Add(this._stringInternetCheckBox);
            this._gbEdit.Controls.Add(this._stringPrivateCheckBox);
            this._gbEdit.Controls.Add(this._stringTypeBargainComboBox);
            this._gbEdit.Controls.Add(this._stringPriceIntNumberBox);
            this._gbEdit.Controls.Add(this._stringPriceValutaComboBox);
            this._gbEdit.Controls.Add(this._stringPriceDescrTextBox);
            this._gbEdit.Controls.Add(this._usersNoticeImageNamePhotoEdit);
            this._gbEdit.Controls.Add(this._stringAddInfTextBox);
            this._gbEdit.Size = new System.Drawing.Size(834, 273);
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Size = new System.Drawing.Size(838, 425);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Location = new System.Drawing.Point(12, 437);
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
            this._stringApartmComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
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
            // _stringTotalAreaintNumberBox
            // 
            this._stringTotalAreaintNumberBox.CanBeNull = true;
            this._stringTotalAreaintNumberBox.Caption = "Общая площадь";
            this._stringTotalAreaintNumberBox.CaptionWidth = 150;
            this._stringTotalAreaintNumberBox.ColumnName = "String_TotalArea_int";
            this._stringTotalAreaintNumberBox.ColumnRusName = "Общая площадь";
            this._stringTotalAreaintNumberBox.ControlTabStop = true;
            this._stringTotalAreaintNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringTotalAreaintNumberBox.Location = new System.Drawing.Point(7, 170);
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
            this._stringTotalAreaintNumberBox.NeedFill = true;
            this._stringTotalAreaintNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringTotalAreaintNumberBox.ReadOnly = false;
            this._stringTotalAreaintNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringTotalAreaintNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringTotalAreaintNumberBox.TabIndex = 6;
            // 
            // _stringParkingComboBox
            // 
            this._stringParkingComboBox.CanBeNull = true;
            this._stringParkingComboBox.CanEdit = false;
            this._stringParkingComboBox.Caption = "Парковка";
            this._stringParkingComboBox.CaptionWidth = 150;
            this._stringParkingComboBox.ColumnName = "String_Parking";
            this._stringParkingComboBox.ColumnRusName = "Парковка";
            this._stringParkingComboBox.ControlTabStop = true;
            this._stringParkingComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringParkingComboBox.Location = new System.Drawing.Point(7, 195);
            this._stringParkingComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringParkingComboBox.MaxLength = 10;
            this._stringParkingComboBox.Name = "_stringParkingComboBox";
            this._stringParkingComboBox.NeedFill = false;
            this._stringParkingComboBox.ReadOnly = false;
            this._stringParkingComboBox.SelectedIndex = -1;
            this._stringParkingComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringParkingComboBox.TabIndex = 7;
            this._stringParkingComboBox.Value = null;
            this._stringParkingComboBox.ValueText = "";
            // 
            // _stringTelephonyCheckBox
            // 
            this._stringTelephonyCheckBox.Caption = "Телефон";
            this._stringTelephonyCheckBox.CaptionWidth = 150;
            this._stringTelephonyCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._stringTelephonyCheckBox.ColumnName = "String_Telephony";
            this._stringTelephonyCheckBox.ColumnRusName = "Телефон";
            this._stringTelephonyCheckBox.ControlTabStop = true;
            this._stringTelephonyCheckBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringTelephonyCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._stringTelephonyCheckBox.Location = new System.Drawing.Point(424, 20);
            this._stringTelephonyCheckBox.Name = "_stringTelephonyCheckBox";
            this._stringTelephonyCheckBox.NeedFill = false;
            this._stringTelephonyCheckBox.ReadOnly = false;
            this._stringTelephonyCheckBox.Size = new System.Drawing.Size(157, 23);
            this._stringTelephonyCheckBox.TabIndex = 8;
            this._stringTelephonyCheckBox.Text = "Телефон";
            this._stringTelephonyCheckBox.UseCompatibleTextRendering = true;
            this._stringTelephonyCheckBox.Value = false;
            // 
            // _stringInternetCheckBox
            // 
            this._stringInternetCheckBox.Caption = "Интернет";
            this._stringInternetCheckBox.CaptionWidth = 150;
            this._stringInternetCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._stringInternetCheckBox.ColumnName = "String_Internet";
            this._stringInternetCheckBox.ColumnRusName = "Интернет";
            this._stringInternetCheckBox.ControlTabStop = true;
            this._stringInternetCheckBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringInternetCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._stringInternetCheckBox.Location = new System.Drawing.Point(424, 45);
            this._stringInternetCheckBox.Name = "_stringInternetCheckBox";
            this._stringInternetCheckBox.NeedFill = false;
            this._stringInternetCheckBox.ReadOnly = false;
            this._stringInternetCheckBox.Size = new System.Drawing.Size(157, 23);
            this._stringInternetCheckBox.TabIndex = 9;
            this._stringInternetCheckBox.Text = "Интернет";
            this._stringInternetCheckBox.UseCompatibleTextRendering = true;
            this._stringInternetCheckBox.Value = false;
            // 
            // _stringPrivateCheckBox
            // 
            this._stringPrivateCheckBox.Caption = "Отдельный вход";
            this._stringPrivateCheckBox.CaptionWidth = 150;
            this._stringPrivateCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._stringPrivateCheckBox.ColumnName = "String_Private";
            this._stringPrivateCheckBox.ColumnRusName = "Отдельный вход";
            this._stringPrivateCheckBox.ControlTabStop = true;
            this._stringPrivateCheckBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringPrivateCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._stringPrivateCheckBox.Location = new System.Drawing.Point(424, 70);
            this._stringPrivateCheckBox.Name = "_stringPrivateCheckBox";
            this._stringPrivateCheckBox.NeedFill = false;
            this._stringPrivateCheckBox.ReadOnly = false;
            this._stringPrivateCheckBox.Size = new System.Drawing.Size(157, 23);
            this._stringPrivateCheckBox.TabIndex = 10;
            this._stringPrivateCheckBox.Text = "Отдельный вход";
            this._stringPrivateCheckBox.UseCompatibleTextRendering = true;
            this._stringPrivateCheckBox.Value = false;
            // 
            // _stringTypeBargainComboBox
            // 
            this._stringTypeBargainComboBox.CanBeNull = true;
            this._stringTypeBargainComboBox.CanEdit = false;
            this._stringTypeBargainComboBox.Caption = "Тип сделки";
            this._stringTypeBargainComboBox.CaptionWidth = 150;
            this._stringTypeBargainComboBox.ColumnName = "String_Type_Bargain";
            this._stringTypeBargainComboBox.ColumnRusName = "Тип сделки";
            this._stringTypeBargainComboBox.ControlTabStop = true;
            this._stringTypeBargainComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringTypeBargainComboBox.Location = new System.Drawing.Point(424, 95);
            this._stringTypeBargainComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringTypeBargainComboBox.MaxLength = 10;
            this._stringTypeBargainComboBox.Name = "_stringTypeBargainComboBox";
            this._stringTypeBargainComboBox.NeedFill = true;
            this._stringTypeBargainComboBox.ReadOnly = false;
            this._stringTypeBargainComboBox.SelectedIndex = -1;
            this._stringTypeBargainComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringTypeBargainComboBox.TabIndex = 11;
            this._stringTypeBargainComboBox.Value = null;
            this._stringTypeBargainComboBox.ValueText = "";
            // 
            // _stringPriceIntNumberBox
            // 
            this._stringPriceIntNumberBox.CanBeNull = true;
            this._stringPriceIntNumberBox.Caption = "Цена";
            this._stringPriceIntNumberBox.CaptionWidth = 150;
            this._stringPriceIntNumberBox.ColumnName = "String_Price_Int";
            this._stringPriceIntNumberBox.ColumnRusName = "Цена";
            this._stringPriceIntNumberBox.ControlTabStop = true;
            this._stringPriceIntNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringPriceIntNumberBox.Location = new System.Drawing.Point(424, 120);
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
            this._stringPriceIntNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringPriceIntNumberBox.ReadOnly = false;
            this._stringPriceIntNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringPriceIntNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringPriceIntNumberBox.TabIndex = 12;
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
            this._stringPriceValutaComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringPriceValutaComboBox.Location = new System.Drawing.Point(424, 145);
            this._stringPriceValutaComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringPriceValutaComboBox.MaxLength = 32767;
            this._stringPriceValutaComboBox.Name = "_stringPriceValutaComboBox";
            this._stringPriceValutaComboBox.NeedFill = true;
            this._stringPriceValutaComboBox.ReadOnly = false;
            this._stringPriceValutaComboBox.SelectedIndex = -1;
            this._stringPriceValutaComboBox.Size = new System.Drawing.Size(260, 23);
            this._stringPriceValutaComboBox.TabIndex = 13;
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
            this._stringPriceDescrTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringPriceDescrTextBox.Location = new System.Drawing.Point(424, 170);
            this._stringPriceDescrTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringPriceDescrTextBox.MaxLength = 20;
            this._stringPriceDescrTextBox.MultiLine = false;
            this._stringPriceDescrTextBox.Name = "_stringPriceDescrTextBox";
            this._stringPriceDescrTextBox.NeedFill = false;
            this._stringPriceDescrTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringPriceDescrTextBox.PasswordChar = '\0';
            this._stringPriceDescrTextBox.ReadOnly = false;
            this._stringPriceDescrTextBox.Size = new System.Drawing.Size(400, 23);
            this._stringPriceDescrTextBox.TabIndex = 14;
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
            this._usersNoticeImageNamePhotoEdit.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._usersNoticeImageNamePhotoEdit.Location = new System.Drawing.Point(424, 195);
            this._usersNoticeImageNamePhotoEdit.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._usersNoticeImageNamePhotoEdit.MaxLength = 32767;
            this._usersNoticeImageNamePhotoEdit.MinimumSize = new System.Drawing.Size(175, 23);
            this._usersNoticeImageNamePhotoEdit.MultiLine = false;
            this._usersNoticeImageNamePhotoEdit.Name = "_usersNoticeImageNamePhotoEdit";
            this._usersNoticeImageNamePhotoEdit.NeedFill = false;
            this._usersNoticeImageNamePhotoEdit.ReadOnly = false;
            this._usersNoticeImageNamePhotoEdit.Size = new System.Drawing.Size(400, 23);
            this._usersNoticeImageNamePhotoEdit.TabIndex = 15;
            this._usersNoticeImageNamePhotoEdit.Value = "";
            // 
            // _stringAddInfTextBox
            // 
            this._stringAddInfTextBox.Caption = "Описание объекта";
            this._stringAddInfTextBox.CaptionWidth = 150;
            this._stringAddInfTextBox.ColumnName = "String_AddInf";
            this._stringAddInfTextBox.ColumnRusName = "Описание объекта";
            this._stringAddInfTextBox.ControlTabStop = true;
            this._stringAddInfTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringAddInfTextBox.Location = new System.Drawing.Point(7, 220);
            this._stringAddInfTextBox.MaxLength = 500;
            this._stringAddInfTextBox.MultiLine = true;
            this._stringAddInfTextBox.Name = "_stringAddInfTextBox";
            this._stringAddInfTextBox.NeedFill = false;
            this._stringAddInfTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringAddInfTextBox.PasswordChar = '\0';
            this._stringAddInfTextBox.ReadOnly = false;
            this._stringAddInfTextBox.Size = new System.Drawing.Size(817, 48);
            this._stringAddInfTextBox.TabIndex = 16;
            this._stringAddInfTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringAddInfTextBox.Value = "";
            // 
            // _RFTownControl
            // 
            this._RFTownControl.Caption = "Населенный пункт";
            this._RFTownControl.CaptionWidth = 150;
            this._RFTownControl.ColumnName = "String_Urban_District";
            this._RFTownControl.ColumnRusName = "Населенный пункт";
            this._RFTownControl.ControlMode = RealtyManagers.Setting.FormCollection.FormControl.BaseLocationControl.ControlModeType.Edit;
            this._RFTownControl.ControlTabStop = true;
            this._RFTownControl.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._RFTownControl.Location = new System.Drawing.Point(7, 95);
            this._RFTownControl.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._RFTownControl.MaxLength = 32767;
            this._RFTownControl.MultiLine = false;
            this._RFTownControl.Name = "_RFTownControl";
            this._RFTownControl.NeedFill = true;
            this._RFTownControl.ReadOnly = false;
            this._RFTownControl.Size = new System.Drawing.Size(400, 23);
            this._RFTownControl.TabIndex = 3;
            this._RFTownControl.Value = "";
            this._RFTownControl.ValueChanged += new velvoVik.Editors.DorlarenCommonPopupControl.ValueChangedEventHandler(this.AddrChanged);
            // 
            // _RFOblastControl
            // 
            this._RFOblastControl.Caption = "Область";
            this._RFOblastControl.CaptionWidth = 150;
            this._RFOblastControl.ColumnName = "String_District";
            this._RFOblastControl.ColumnRusName = "Населенный пункт";
            this._RFOblastControl.ControlMode = RealtyManagers.Setting.FormCollection.FormControl.BaseLocationControl.ControlModeType.Edit;
            this._RFOblastControl.ControlTabStop = true;
            this._RFOblastControl.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._RFOblastControl.Location = new System.Drawing.Point(7, 70);
            this._RFOblastControl.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._RFOblastControl.MaxLength = 32767;
            this._RFOblastControl.MultiLine = false;
            this._RFOblastControl.Name = "_RFOblastControl";
            this._RFOblastControl.NeedFill = true;
            this._RFOblastControl.ReadOnly = false;
            this._RFOblastControl.Size = new System.Drawing.Size(400, 23);
            this._RFOblastControl.TabIndex = 2;
            this._RFOblastControl.Value = "";
            this._RFOblastControl.ValueChanged += new velvoVik.Editors.DorlarenCommonPopupControl.ValueChangedEventHandler(this._RFOblastControl_ValueChanged);
            // 
            // _RFRegionControl
            // 
            this._RFRegionControl.Caption = "Округ";
            this._RFRegionControl.CaptionWidth = 150;
            this._RFRegionControl.ColumnName = "String_Region";
            this._RFRegionControl.ColumnRusName = "Округ";
            this._RFRegionControl.ControlMode = RealtyManagers.Setting.FormCollection.FormControl.BaseLocationControl.ControlModeType.Edit;
            this._RFRegionControl.ControlTabStop = true;
            this._RFRegionControl.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._RFRegionControl.Location = new System.Drawing.Point(7, 45);
            this._RFRegionControl.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._RFRegionControl.MaxLength = 32767;
            this._RFRegionControl.MultiLine = false;
            this._RFRegionControl.Name = "_RFRegionControl";
            this._RFRegionControl.NeedFill = true;
            this._RFRegionControl.ReadOnly = false;
            this._RFRegionControl.Size = new System.Drawing.Size(400, 23);
            this._RFRegionControl.TabIndex = 1;
            this._RFRegionControl.Value = "";
            this._RFRegionControl.ValueChanged += new velvoVik.Editors.DorlarenCommonPopupControl.ValueChangedEventHandler(this._RFRegionControl_ValueChanged);
            // 
            // realtyGoogleMapEditControl1
            // 
            this.realtyGoogleMapEditControl1.Caption = "На карте";
            this.realtyGoogleMapEditControl1.CaptionWidth = 150;
            this.realtyGoogleMapEditControl1.ColumnName = "Coordinates";
            this.realtyGoogleMapEditControl1.ColumnRusName = "На карте";
            this.realtyGoogleMapEditControl1.ControlTabStop = true;
            this.realtyGoogleMapEditControl1.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this.realtyGoogleMapEditControl1.Location = new System.Drawing.Point(7, 145);
            this.realtyGoogleMapEditControl1.MaximumSize = new System.Drawing.Size(9999999, 23);
            this.realtyGoogleMapEditControl1.MaxLength = 32767;
            this.realtyGoogleMapEditControl1.MultiLine = false;
            this.realtyGoogleMapEditControl1.Name = "realtyGoogleMapEditControl1";
            this.realtyGoogleMapEditControl1.NeedFill = false;
            this.realtyGoogleMapEditControl1.ReadOnly = false;
            this.realtyGoogleMapEditControl1.Size = new System.Drawing.Size(400, 23);
            this.realtyGoogleMapEditControl1.TabIndex = 5;
            this.realtyGoogleMapEditControl1.Value = "";
            // 
            // _stringHouseAdrTextBox
            // 
            this._stringHouseAdrTextBox.Caption = "Улица";
            this._stringHouseAdrTextBox.CaptionWidth = 150;
            this._stringHouseAdrTextBox.ColumnName = "String_HouseAdr";
            this._stringHouseAdrTextBox.ColumnRusName = "Улица";
            this._stringHouseAdrTextBox.ControlTabStop = true;
            this._stringHouseAdrTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.NotEqual;
            this._stringHouseAdrTextBox.Location = new System.Drawing.Point(7, 120);
            this._stringHouseAdrTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringHouseAdrTextBox.MaxLength = 32767;
            this._stringHouseAdrTextBox.MultiLine = false;
            this._stringHouseAdrTextBox.Name = "_stringHouseAdrTextBox";
            this._stringHouseAdrTextBox.NeedFill = false;
            this._stringHouseAdrTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringHouseAdrTextBox.PasswordChar = '\0';
            this._stringHouseAdrTextBox.ReadOnly = false;
            this._stringHouseAdrTextBox.Size = new System.Drawing.Size(400, 23);
            this._stringHouseAdrTextBox.TabIndex = 4;
            this._stringHouseAdrTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringHouseAdrTextBox.Value = "";
            this._stringHouseAdrTextBox.TextBoxTextChanged += new System.EventHandler(this.AddrChanged);
            // 
            // EditFormRubr100073
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(862, 484);
            this.Name = "EditFormRubr100073";
            this._gbEdit.ResumeLayout(false);
            this._dialogPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RealtyCommon.Controls.RealtyComboBox _stringApartmComboBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringTotalAreaintNumberBox;
        private RealtyCommon.Controls.RealtyComboBox _stringParkingComboBox;
        private RealtyCommon.Controls.RealtyCheckBox _stringTelephonyCheckBox;
        private RealtyCommon.Controls.RealtyCheckBox _stringInternetCheckBox;
        private RealtyCommon.Controls.RealtyCheckBox _stringPrivateCheckBox;
        private RealtyCommon.Controls.RealtyComboBox _stringTypeBargainComboBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceIntNumberBox;
        private RealtyCommon.Controls.RealtyComboBox _stringPriceValutaComboBox;
        private RealtyCommon.Controls.RealtyTextBox _stringPriceDescrTextBox;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyPhotoEditControl _usersNoticeImageNamePhotoEdit;
        private RealtyCommon.Controls.RealtyTextBox _stringAddInfTextBox;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyRFTownControl _RFTownControl;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyRFOblastControl _RFOblastControl;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyRFRegionControl _RFRegionControl;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapEditControl realtyGoogleMapEditControl1;
        private RealtyCommon.Controls.RealtyTextBox _stringHouseAdrTextBox;
    }
}
