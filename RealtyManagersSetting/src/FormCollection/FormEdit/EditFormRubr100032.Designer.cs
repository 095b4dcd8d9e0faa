namespace RealtyManagers.Setting.FormCollection.FormEdit
{
    public partial class EditFormRubr100032 : EditForm
    {
        private System.ComponentModel.IContainer components;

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
            this._stringApartmComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringDistanceFromMkadNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringAreaSizeIntNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringElectricComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringGasComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringHeatingComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringWaterComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringSewageComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringPriceIntNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringPriceValutaComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringPriceDescrTextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._usersNoticeImageNamePhotoEdit = new RealtyManagers.Setting.FormCollection.FormControl.RealtyPhotoEditControl();
            this._stringAddInfTextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._stringMODistrictLocationControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyMODistrictControl();
            this._stringMOTownLocationControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyMOTownControl();
            this._stringHighwayLocationControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyMOHighwayControl();
            this.realtyGoogleMapEditControl1 = new RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapEditControl();
            this._stringAreaSizeTypeComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._gbEdit.SuspendLayout();
            this._dialogPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gbEdit
            // 
            this._gbEdit.Controls.Add(this._stringAreaSizeTypeComboBox);
            this._gbEdit.Controls.Add(this.realtyGoogleMapEditControl1);
            this._gbEdit.Controls.Add(this._stringMODistrictLocationControl);
            this._gbEdit.Controls.Add(this._stringMOTownLocationControl);
            this._gbEdit.Controls.Add(this._stringHighwayLocationControl);
            this._gbEdit.Controls.Add(this._stringApartmComboBox);
            this._gbEdit.Controls.Add(this._stringDistanceFromMkadNumberBox);
            this._gbEdit.Controls.Add(this._stringAreaSizeIntNumberBox);
            this._gbEdit.Controls.Add(this._stringElectricComboBox);
            this._gbEdit.Controls.Add(this._stringGasComboBox);
            this._gbEdit.Controls.Add(this._stringHeatingComboBox);
            this._gbEdit.Controls.Add(this._stringWaterComboBox);
            this._gbEdit.Controls.Add(this._stringSewageComboBox);
            this._gbEdit.Controls.Add(this._stringPriceIntNumberBox);
            this._gbEdit.Controls.Add(this._stringPriceValutaComboBox);
            this._gbEdit.Controls.Add(this._stringPriceDescrTextBox);
            this._gbEdit.Controls.Add(this._usersNoticeImageNamePhotoEdit);
            this._gbEdit.Controls.Add(this._stringAddInfTextBox);
            this._gbEdit.Size = new System.Drawing.Size(834, 297);
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Size = new System.Drawing.Size(838, 449);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Location = new System.Drawing.Point(12, 461);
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
            // _stringDistanceFromMkadNumberBox
            // 
            this._stringDistanceFromMkadNumberBox.CanBeNull = true;
            this._stringDistanceFromMkadNumberBox.Caption = "Расстояние от МКАД";
            this._stringDistanceFromMkadNumberBox.CaptionWidth = 150;
            this._stringDistanceFromMkadNumberBox.ColumnName = "String_Distance_From_Mkad";
            this._stringDistanceFromMkadNumberBox.ColumnRusName = "Расстояние от МКАД";
            this._stringDistanceFromMkadNumberBox.ControlTabStop = true;
            this._stringDistanceFromMkadNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringDistanceFromMkadNumberBox.Location = new System.Drawing.Point(7, 145);
            this._stringDistanceFromMkadNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringDistanceFromMkadNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this._stringDistanceFromMkadNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringDistanceFromMkadNumberBox.Name = "_stringDistanceFromMkadNumberBox";
            this._stringDistanceFromMkadNumberBox.NeedFill = false;
            this._stringDistanceFromMkadNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringDistanceFromMkadNumberBox.ReadOnly = false;
            this._stringDistanceFromMkadNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringDistanceFromMkadNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringDistanceFromMkadNumberBox.TabIndex = 5;
            // 
            // _stringAreaSizeIntNumberBox
            // 
            this._stringAreaSizeIntNumberBox.CanBeNull = true;
            this._stringAreaSizeIntNumberBox.Caption = "Общая площадь участка";
            this._stringAreaSizeIntNumberBox.CaptionWidth = 150;
            this._stringAreaSizeIntNumberBox.ColumnName = "String_Area_Size_Int";
            this._stringAreaSizeIntNumberBox.ColumnRusName = "Общая площадь участка";
            this._stringAreaSizeIntNumberBox.ControlTabStop = true;
            this._stringAreaSizeIntNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringAreaSizeIntNumberBox.Location = new System.Drawing.Point(7, 170);
            this._stringAreaSizeIntNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringAreaSizeIntNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this._stringAreaSizeIntNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringAreaSizeIntNumberBox.Name = "_stringAreaSizeIntNumberBox";
            this._stringAreaSizeIntNumberBox.NeedFill = true;
            this._stringAreaSizeIntNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringAreaSizeIntNumberBox.ReadOnly = false;
            this._stringAreaSizeIntNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringAreaSizeIntNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringAreaSizeIntNumberBox.TabIndex = 6;
            // 
            // _stringElectricComboBox
            // 
            this._stringElectricComboBox.CanBeNull = true;
            this._stringElectricComboBox.CanEdit = false;
            this._stringElectricComboBox.Caption = "Электричество";
            this._stringElectricComboBox.CaptionWidth = 150;
            this._stringElectricComboBox.ColumnName = "String_Electric";
            this._stringElectricComboBox.ColumnRusName = "Электричество";
            this._stringElectricComboBox.ControlTabStop = true;
            this._stringElectricComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringElectricComboBox.Location = new System.Drawing.Point(7, 220);
            this._stringElectricComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringElectricComboBox.MaxLength = 10;
            this._stringElectricComboBox.Name = "_stringElectricComboBox";
            this._stringElectricComboBox.NeedFill = false;
            this._stringElectricComboBox.ReadOnly = false;
            this._stringElectricComboBox.SelectedIndex = -1;
            this._stringElectricComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringElectricComboBox.TabIndex = 8;
            this._stringElectricComboBox.Value = null;
            this._stringElectricComboBox.ValueText = "";
            // 
            // _stringGasComboBox
            // 
            this._stringGasComboBox.CanBeNull = true;
            this._stringGasComboBox.CanEdit = false;
            this._stringGasComboBox.Caption = "Газ";
            this._stringGasComboBox.CaptionWidth = 150;
            this._stringGasComboBox.ColumnName = "String_Gas";
            this._stringGasComboBox.ColumnRusName = "Газ";
            this._stringGasComboBox.ControlTabStop = true;
            this._stringGasComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringGasComboBox.Location = new System.Drawing.Point(424, 20);
            this._stringGasComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringGasComboBox.MaxLength = 10;
            this._stringGasComboBox.Name = "_stringGasComboBox";
            this._stringGasComboBox.NeedFill = false;
            this._stringGasComboBox.ReadOnly = false;
            this._stringGasComboBox.SelectedIndex = -1;
            this._stringGasComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringGasComboBox.TabIndex = 9;
            this._stringGasComboBox.Value = null;
            this._stringGasComboBox.ValueText = "";
            // 
            // _stringHeatingComboBox
            // 
            this._stringHeatingComboBox.CanBeNull = true;
            this._stringHeatingComboBox.CanEdit = false;
            this._stringHeatingComboBox.Caption = "Отопление";
            this._stringHeatingComboBox.CaptionWidth = 150;
            this._stringHeatingComboBox.ColumnName = "String_Heating";
            this._stringHeatingComboBox.ColumnRusName = "Отопление";
            this._stringHeatingComboBox.ControlTabStop = true;
            this._stringHeatingComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringHeatingComboBox.Location = new System.Drawing.Point(424, 45);
            this._stringHeatingComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringHeatingComboBox.MaxLength = 10;
            this._stringHeatingComboBox.Name = "_stringHeatingComboBox";
            this._stringHeatingComboBox.NeedFill = false;
            this._stringHeatingComboBox.ReadOnly = false;
            this._stringHeatingComboBox.SelectedIndex = -1;
            this._stringHeatingComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringHeatingComboBox.TabIndex = 10;
            this._stringHeatingComboBox.Value = null;
            this._stringHeatingComboBox.ValueText = "";
            // 
            // _stringWaterComboBox
            // 
            this._stringWaterComboBox.CanBeNull = true;
            this._stringWaterComboBox.CanEdit = false;
            this._stringWaterComboBox.Caption = "Водопровод";
            this._stringWaterComboBox.CaptionWidth = 150;
            this._stringWaterComboBox.ColumnName = "String_Water";
            this._stringWaterComboBox.ColumnRusName = "Водопровод";
            this._stringWaterComboBox.ControlTabStop = true;
            this._stringWaterComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringWaterComboBox.Location = new System.Drawing.Point(424, 70);
            this._stringWaterComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringWaterComboBox.MaxLength = 10;
            this._stringWaterComboBox.Name = "_stringWaterComboBox";
            this._stringWaterComboBox.NeedFill = false;
            this._stringWaterComboBox.ReadOnly = false;
            this._stringWaterComboBox.SelectedIndex = -1;
            this._stringWaterComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringWaterComboBox.TabIndex = 11;
            this._stringWaterComboBox.Value = null;
            this._stringWaterComboBox.ValueText = "";
            // 
            // _stringSewageComboBox
            // 
            this._stringSewageComboBox.CanBeNull = true;
            this._stringSewageComboBox.CanEdit = false;
            this._stringSewageComboBox.Caption = "Канализация";
            this._stringSewageComboBox.CaptionWidth = 150;
            this._stringSewageComboBox.ColumnName = "String_Sewage";
            this._stringSewageComboBox.ColumnRusName = "Канализация";
            this._stringSewageComboBox.ControlTabStop = true;
            this._stringSewageComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringSewageComboBox.Location = new System.Drawing.Point(424, 95);
            this._stringSewageComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringSewageComboBox.MaxLength = 10;
            this._stringSewageComboBox.Name = "_stringSewageComboBox";
            this._stringSewageComboBox.NeedFill = false;
            this._stringSewageComboBox.ReadOnly = false;
            this._stringSewageComboBox.SelectedIndex = -1;
            this._stringSewageComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringSewageComboBox.TabIndex = 12;
            this._stringSewageComboBox.Value = null;
            this._stringSewageComboBox.ValueText = "";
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
            this._stringPriceIntNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringPriceIntNumberBox.ReadOnly = false;
            this._stringPriceIntNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringPriceIntNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringPriceIntNumberBox.TabIndex = 13;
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
            this._stringPriceValutaComboBox.TabIndex = 14;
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
            this._stringPriceDescrTextBox.TabIndex = 15;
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
            this._usersNoticeImageNamePhotoEdit.TabIndex = 16;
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
            this._stringAddInfTextBox.Location = new System.Drawing.Point(7, 245);
            this._stringAddInfTextBox.MaxLength = 500;
            this._stringAddInfTextBox.MultiLine = true;
            this._stringAddInfTextBox.Name = "_stringAddInfTextBox";
            this._stringAddInfTextBox.NeedFill = false;
            this._stringAddInfTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringAddInfTextBox.PasswordChar = '\0';
            this._stringAddInfTextBox.ReadOnly = false;
            this._stringAddInfTextBox.Size = new System.Drawing.Size(817, 48);
            this._stringAddInfTextBox.TabIndex = 17;
            this._stringAddInfTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringAddInfTextBox.Value = "";
            // 
            // _stringMODistrictLocationControl
            // 
            this._stringMODistrictLocationControl.Caption = "Район";
            this._stringMODistrictLocationControl.CaptionWidth = 150;
            this._stringMODistrictLocationControl.ColumnName = "String_District";
            this._stringMODistrictLocationControl.ColumnRusName = "Район";
            this._stringMODistrictLocationControl.ControlMode = RealtyManagers.Setting.FormCollection.FormControl.BaseLocationControl.ControlModeType.Edit;
            this._stringMODistrictLocationControl.ControlTabStop = true;
            this._stringMODistrictLocationControl.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringMODistrictLocationControl.Location = new System.Drawing.Point(7, 70);
            this._stringMODistrictLocationControl.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringMODistrictLocationControl.MaxLength = 32767;
            this._stringMODistrictLocationControl.MultiLine = false;
            this._stringMODistrictLocationControl.Name = "_stringMODistrictLocationControl";
            this._stringMODistrictLocationControl.NeedFill = true;
            this._stringMODistrictLocationControl.ReadOnly = false;
            this._stringMODistrictLocationControl.Size = new System.Drawing.Size(400, 23);
            this._stringMODistrictLocationControl.TabIndex = 2;
            this._stringMODistrictLocationControl.Value = "";
            this._stringMODistrictLocationControl.ValueChanged += new velvoVik.Editors.DorlarenCommonPopupControl.ValueChangedEventHandler(this._stringMODistrictLocationControl_ValueChanged);
            // 
            // _stringMOTownLocationControl
            // 
            this._stringMOTownLocationControl.Caption = "Населенный пункт";
            this._stringMOTownLocationControl.CaptionWidth = 150;
            this._stringMOTownLocationControl.ColumnName = "String_Urban_District";
            this._stringMOTownLocationControl.ColumnRusName = "Населенный пункт";
            this._stringMOTownLocationControl.ControlMode = RealtyManagers.Setting.FormCollection.FormControl.BaseLocationControl.ControlModeType.Edit;
            this._stringMOTownLocationControl.ControlTabStop = true;
            this._stringMOTownLocationControl.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringMOTownLocationControl.Location = new System.Drawing.Point(7, 95);
            this._stringMOTownLocationControl.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringMOTownLocationControl.MaxLength = 32767;
            this._stringMOTownLocationControl.MultiLine = false;
            this._stringMOTownLocationControl.Name = "_stringMOTownLocationControl";
            this._stringMOTownLocationControl.NeedFill = true;
            this._stringMOTownLocationControl.ReadOnly = false;
            this._stringMOTownLocationControl.Size = new System.Drawing.Size(400, 23);
            this._stringMOTownLocationControl.TabIndex = 3;
            this._stringMOTownLocationControl.Value = "";
            this._stringMOTownLocationControl.ValueChanged += new velvoVik.Editors.DorlarenCommonPopupControl.ValueChangedEventHandler(this.AddrChanged);
            // 
            // _stringHighwayLocationControl
            // 
            this._stringHighwayLocationControl.Caption = "Шоссе или направление";
            this._stringHighwayLocationControl.CaptionWidth = 150;
            this._stringHighwayLocationControl.ColumnName = "String_Highway";
            this._stringHighwayLocationControl.ColumnRusName = "Шоссе или направление";
            this._stringHighwayLocationControl.ControlMode = RealtyManagers.Setting.FormCollection.FormControl.BaseLocationControl.ControlModeType.Edit;
            this._stringHighwayLocationControl.ControlTabStop = true;
            this._stringHighwayLocationControl.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringHighwayLocationControl.Location = new System.Drawing.Point(7, 45);
            this._stringHighwayLocationControl.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringHighwayLocationControl.MaxLength = 32767;
            this._stringHighwayLocationControl.MultiLine = false;
            this._stringHighwayLocationControl.Name = "_stringHighwayLocationControl";
            this._stringHighwayLocationControl.NeedFill = false;
            this._stringHighwayLocationControl.ReadOnly = false;
            this._stringHighwayLocationControl.Size = new System.Drawing.Size(400, 23);
            this._stringHighwayLocationControl.TabIndex = 1;
            this._stringHighwayLocationControl.Value = "";
            // 
            // realtyGoogleMapEditControl1
            // 
            this.realtyGoogleMapEditControl1.Caption = "На карте";
            this.realtyGoogleMapEditControl1.CaptionWidth = 150;
            this.realtyGoogleMapEditControl1.ColumnName = "Coordinates";
            this.realtyGoogleMapEditControl1.ColumnRusName = "На карте";
            this.realtyGoogleMapEditControl1.ControlTabStop = true;
            this.realtyGoogleMapEditControl1.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this.realtyGoogleMapEditControl1.Location = new System.Drawing.Point(7, 120);
            this.realtyGoogleMapEditControl1.MaximumSize = new System.Drawing.Size(9999999, 23);
            this.realtyGoogleMapEditControl1.MaxLength = 32767;
            this.realtyGoogleMapEditControl1.MultiLine = false;
            this.realtyGoogleMapEditControl1.Name = "realtyGoogleMapEditControl1";
            this.realtyGoogleMapEditControl1.NeedFill = false;
            this.realtyGoogleMapEditControl1.ReadOnly = false;
            this.realtyGoogleMapEditControl1.Size = new System.Drawing.Size(400, 23);
            this.realtyGoogleMapEditControl1.TabIndex = 4;
            this.realtyGoogleMapEditControl1.Value = "";
            // 
            // _stringAreaSizeTypeComboBox
            // 
            this._stringAreaSizeTypeComboBox.CanBeNull = true;
            this._stringAreaSizeTypeComboBox.CanEdit = false;
            this._stringAreaSizeTypeComboBox.Caption = "Ед. изм.";
            this._stringAreaSizeTypeComboBox.CaptionWidth = 150;
            this._stringAreaSizeTypeComboBox.ColumnName = "String_Area_Size_Type";
            this._stringAreaSizeTypeComboBox.ColumnRusName = "Ед. изм.";
            this._stringAreaSizeTypeComboBox.ControlTabStop = true;
            this._stringAreaSizeTypeComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringAreaSizeTypeComboBox.Location = new System.Drawing.Point(7, 195);
            this._stringAreaSizeTypeComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringAreaSizeTypeComboBox.MaxLength = 150;
            this._stringAreaSizeTypeComboBox.Name = "_stringAreaSizeTypeComboBox";
            this._stringAreaSizeTypeComboBox.NeedFill = true;
            this._stringAreaSizeTypeComboBox.ReadOnly = false;
            this._stringAreaSizeTypeComboBox.SelectedIndex = -1;
            this._stringAreaSizeTypeComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringAreaSizeTypeComboBox.TabIndex = 7;
            this._stringAreaSizeTypeComboBox.Value = null;
            this._stringAreaSizeTypeComboBox.ValueText = "";
            // 
            // EditFormRubr100032
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(862, 508);
            this.Name = "EditFormRubr100032";
            this._gbEdit.ResumeLayout(false);
            this._dialogPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private RealtyCommon.Controls.RealtyComboBox _stringApartmComboBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringDistanceFromMkadNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringAreaSizeIntNumberBox;
        private RealtyCommon.Controls.RealtyComboBox _stringElectricComboBox;
        private RealtyCommon.Controls.RealtyComboBox _stringGasComboBox;
        private RealtyCommon.Controls.RealtyComboBox _stringHeatingComboBox;
        private RealtyCommon.Controls.RealtyComboBox _stringWaterComboBox;
        private RealtyCommon.Controls.RealtyComboBox _stringSewageComboBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceIntNumberBox;
        private RealtyCommon.Controls.RealtyComboBox _stringPriceValutaComboBox;
        private RealtyCommon.Controls.RealtyTextBox _stringPriceDescrTextBox;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyPhotoEditControl _usersNoticeImageNamePhotoEdit;
        private RealtyCommon.Controls.RealtyTextBox _stringAddInfTextBox;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyMODistrictControl _stringMODistrictLocationControl;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyMOTownControl _stringMOTownLocationControl;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyMOHighwayControl _stringHighwayLocationControl;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapEditControl realtyGoogleMapEditControl1;
        private RealtyCommon.Controls.RealtyComboBox _stringAreaSizeTypeComboBox;
    }
}
