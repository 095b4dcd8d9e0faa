#region

using RealtyCommon.Controls;
using RealtyManagers.Setting.FormCollection.FormControl;

#endregion

namespace RealtyManagers.Setting.FormCollection.FormFind
{
    /// <summary>
    /// форма для фильтра объекты учета - квартира
    /// </summary>
    public class FindFormRubr100051
        : FindForm
    {
        #region Конструктор

        public FindFormRubr100051(string text, RealtyManagers.Setting.DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection, velvoVik.Grid.DorlarenDataFilter filter)
            : base(dictionryCollection)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.Text = text;

            _stringApartmComboBox.AddRange(_dictionryCollection.Apartm.GetDmirItems());
            _stringTypeBargainComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(16));
            _stringHouseTypeComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(21));
            _sourceNameComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(20));
            SetControlsFromFilter(filter);

            // обновить контроллы в зависимости от типа выбранного объекта
            _stringApartmComboBox_ComboBoxSelectedIndexChanged(_stringApartmComboBox, new System.EventArgs());
        }
        #endregion

        #region Dispose


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._stringApartmComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringRoomCountIntBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringRoomCountIntEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringRoomCountAllIntBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringRoomCountAllIntEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringTotalAreaintBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringTotalAreaintEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringLivAreaintBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringLivAreaintEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringKitAreaintBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringKitAreaintEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringFloorIntBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringFloorIntEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringFloorAllIntBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringFloorAllIntEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringHouseTypeComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringNewBuildCheckBox = new RealtyCommon.Controls.RealtyCheckBox();
            this._stringMortgageCheckBox = new RealtyCommon.Controls.RealtyCheckBox();
            this._stringPriceintrubBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringPriceintrubEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringPriceintusdBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringPriceintusdEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringPriceinteurBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringPriceinteurEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringModDateBeginDateTimePicker = new RealtyCommon.Controls.RealtyDateTimePicker();
            this._stringModDateEndDateTimePicker = new RealtyCommon.Controls.RealtyDateTimePicker();
            this._noticeidNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._noticeContactInfoTextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._sourceNameComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._RFRegionControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyRFRegionControl();
            this._RFOblastControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyRFOblastControl();
            this._RFTownControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyRFTownControl();
            this._stringHouseAdrTextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._stringTypeBargainComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._gbFind.SuspendLayout();
            this._dialogPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gbFind
            // 
            this._gbFind.Controls.Add(this._stringTypeBargainComboBox);
            this._gbFind.Controls.Add(this._stringHouseAdrTextBox);
            this._gbFind.Controls.Add(this._RFTownControl);
            this._gbFind.Controls.Add(this._RFOblastControl);
            this._gbFind.Controls.Add(this._RFRegionControl);
            this._gbFind.Controls.Add(this._sourceNameComboBox);
            this._gbFind.Controls.Add(this._noticeContactInfoTextBox);
            this._gbFind.Controls.Add(this._stringApartmComboBox);
            this._gbFind.Controls.Add(this._stringRoomCountIntBeginNumberBox);
            this._gbFind.Controls.Add(this._stringRoomCountIntEndNumberBox);
            this._gbFind.Controls.Add(this._stringRoomCountAllIntBeginNumberBox);
            this._gbFind.Controls.Add(this._stringRoomCountAllIntEndNumberBox);
            this._gbFind.Controls.Add(this._stringTotalAreaintBeginNumberBox);
            this._gbFind.Controls.Add(this._stringTotalAreaintEndNumberBox);
            this._gbFind.Controls.Add(this._stringLivAreaintBeginNumberBox);
            this._gbFind.Controls.Add(this._stringLivAreaintEndNumberBox);
            this._gbFind.Controls.Add(this._stringKitAreaintBeginNumberBox);
            this._gbFind.Controls.Add(this._stringKitAreaintEndNumberBox);
            this._gbFind.Controls.Add(this._stringFloorIntBeginNumberBox);
            this._gbFind.Controls.Add(this._stringFloorIntEndNumberBox);
            this._gbFind.Controls.Add(this._stringFloorAllIntBeginNumberBox);
            this._gbFind.Controls.Add(this._stringFloorAllIntEndNumberBox);
            this._gbFind.Controls.Add(this._stringHouseTypeComboBox);
            this._gbFind.Controls.Add(this._stringNewBuildCheckBox);
            this._gbFind.Controls.Add(this._stringMortgageCheckBox);
            this._gbFind.Controls.Add(this._stringPriceintrubBeginNumberBox);
            this._gbFind.Controls.Add(this._stringPriceintrubEndNumberBox);
            this._gbFind.Controls.Add(this._stringPriceintusdBeginNumberBox);
            this._gbFind.Controls.Add(this._stringPriceintusdEndNumberBox);
            this._gbFind.Controls.Add(this._stringPriceinteurBeginNumberBox);
            this._gbFind.Controls.Add(this._stringPriceinteurEndNumberBox);
            this._gbFind.Controls.Add(this._stringModDateBeginDateTimePicker);
            this._gbFind.Controls.Add(this._stringModDateEndDateTimePicker);
            this._gbFind.Controls.Add(this._noticeidNumberBox);
            this._gbFind.Location = new System.Drawing.Point(2, 5);
            this._gbFind.Size = new System.Drawing.Size(834, 324);
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Size = new System.Drawing.Size(838, 328);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Location = new System.Drawing.Point(12, 340);
            this._bottomPanel.Size = new System.Drawing.Size(838, 35);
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
            this._stringApartmComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringApartmComboBox.Location = new System.Drawing.Point(7, 20);
            this._stringApartmComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringApartmComboBox.MaxLength = 32767;
            this._stringApartmComboBox.Name = "_stringApartmComboBox";
            this._stringApartmComboBox.NeedFill = false;
            this._stringApartmComboBox.ReadOnly = false;
            this._stringApartmComboBox.SelectedIndex = -1;
            this._stringApartmComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringApartmComboBox.TabIndex = 0;
            this._stringApartmComboBox.Value = null;
            this._stringApartmComboBox.ValueText = "";
            this._stringApartmComboBox.ComboBoxSelectedIndexChanged += new System.EventHandler(this._stringApartmComboBox_ComboBoxSelectedIndexChanged);
            // 
            // _stringRoomCountIntBeginNumberBox
            // 
            this._stringRoomCountIntBeginNumberBox.CanBeNull = true;
            this._stringRoomCountIntBeginNumberBox.Caption = "Кол-во комнат от";
            this._stringRoomCountIntBeginNumberBox.CaptionWidth = 150;
            this._stringRoomCountIntBeginNumberBox.ColumnName = "String_Room_Count_Int";
            this._stringRoomCountIntBeginNumberBox.ColumnRusName = "Кол-во комнат";
            this._stringRoomCountIntBeginNumberBox.ControlTabStop = true;
            this._stringRoomCountIntBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            this._stringRoomCountIntBeginNumberBox.Location = new System.Drawing.Point(7, 45);
            this._stringRoomCountIntBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringRoomCountIntBeginNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this._stringRoomCountIntBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringRoomCountIntBeginNumberBox.Name = "_stringRoomCountIntBeginNumberBox";
            this._stringRoomCountIntBeginNumberBox.NeedFill = false;
            this._stringRoomCountIntBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringRoomCountIntBeginNumberBox.ReadOnly = false;
            this._stringRoomCountIntBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringRoomCountIntBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringRoomCountIntBeginNumberBox.TabIndex = 1;
            // 
            // _stringRoomCountIntEndNumberBox
            // 
            this._stringRoomCountIntEndNumberBox.CanBeNull = true;
            this._stringRoomCountIntEndNumberBox.Caption = "  до";
            this._stringRoomCountIntEndNumberBox.CaptionWidth = 30;
            this._stringRoomCountIntEndNumberBox.ColumnName = "String_Room_Count_Int";
            this._stringRoomCountIntEndNumberBox.ColumnRusName = "Кол-во комнат";
            this._stringRoomCountIntEndNumberBox.ControlTabStop = true;
            this._stringRoomCountIntEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            this._stringRoomCountIntEndNumberBox.Location = new System.Drawing.Point(267, 45);
            this._stringRoomCountIntEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringRoomCountIntEndNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this._stringRoomCountIntEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringRoomCountIntEndNumberBox.Name = "_stringRoomCountIntEndNumberBox";
            this._stringRoomCountIntEndNumberBox.NeedFill = false;
            this._stringRoomCountIntEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringRoomCountIntEndNumberBox.ReadOnly = false;
            this._stringRoomCountIntEndNumberBox.Size = new System.Drawing.Size(140, 23);
            this._stringRoomCountIntEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringRoomCountIntEndNumberBox.TabIndex = 2;
            // 
            // _stringRoomCountAllIntBeginNumberBox
            // 
            this._stringRoomCountAllIntBeginNumberBox.CanBeNull = true;
            this._stringRoomCountAllIntBeginNumberBox.Caption = "Всего комнат от";
            this._stringRoomCountAllIntBeginNumberBox.CaptionWidth = 150;
            this._stringRoomCountAllIntBeginNumberBox.ColumnName = "String_Room_Count_All_Int";
            this._stringRoomCountAllIntBeginNumberBox.ColumnRusName = "Всего комнат";
            this._stringRoomCountAllIntBeginNumberBox.ControlTabStop = true;
            this._stringRoomCountAllIntBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            this._stringRoomCountAllIntBeginNumberBox.Location = new System.Drawing.Point(7, 70);
            this._stringRoomCountAllIntBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringRoomCountAllIntBeginNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this._stringRoomCountAllIntBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringRoomCountAllIntBeginNumberBox.Name = "_stringRoomCountAllIntBeginNumberBox";
            this._stringRoomCountAllIntBeginNumberBox.NeedFill = false;
            this._stringRoomCountAllIntBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringRoomCountAllIntBeginNumberBox.ReadOnly = false;
            this._stringRoomCountAllIntBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringRoomCountAllIntBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringRoomCountAllIntBeginNumberBox.TabIndex = 3;
            // 
            // _stringRoomCountAllIntEndNumberBox
            // 
            this._stringRoomCountAllIntEndNumberBox.CanBeNull = true;
            this._stringRoomCountAllIntEndNumberBox.Caption = "  до";
            this._stringRoomCountAllIntEndNumberBox.CaptionWidth = 30;
            this._stringRoomCountAllIntEndNumberBox.ColumnName = "String_Room_Count_All_Int";
            this._stringRoomCountAllIntEndNumberBox.ColumnRusName = "Всего комнат";
            this._stringRoomCountAllIntEndNumberBox.ControlTabStop = true;
            this._stringRoomCountAllIntEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            this._stringRoomCountAllIntEndNumberBox.Location = new System.Drawing.Point(267, 70);
            this._stringRoomCountAllIntEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringRoomCountAllIntEndNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this._stringRoomCountAllIntEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringRoomCountAllIntEndNumberBox.Name = "_stringRoomCountAllIntEndNumberBox";
            this._stringRoomCountAllIntEndNumberBox.NeedFill = false;
            this._stringRoomCountAllIntEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringRoomCountAllIntEndNumberBox.ReadOnly = false;
            this._stringRoomCountAllIntEndNumberBox.Size = new System.Drawing.Size(140, 23);
            this._stringRoomCountAllIntEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringRoomCountAllIntEndNumberBox.TabIndex = 4;
            // 
            // _stringTotalAreaintBeginNumberBox
            // 
            this._stringTotalAreaintBeginNumberBox.CanBeNull = true;
            this._stringTotalAreaintBeginNumberBox.Caption = "Общая площадь от";
            this._stringTotalAreaintBeginNumberBox.CaptionWidth = 150;
            this._stringTotalAreaintBeginNumberBox.ColumnName = "String_TotalArea_int";
            this._stringTotalAreaintBeginNumberBox.ColumnRusName = "Общая площадь";
            this._stringTotalAreaintBeginNumberBox.ControlTabStop = true;
            this._stringTotalAreaintBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            this._stringTotalAreaintBeginNumberBox.Location = new System.Drawing.Point(7, 220);
            this._stringTotalAreaintBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringTotalAreaintBeginNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this._stringTotalAreaintBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringTotalAreaintBeginNumberBox.Name = "_stringTotalAreaintBeginNumberBox";
            this._stringTotalAreaintBeginNumberBox.NeedFill = false;
            this._stringTotalAreaintBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringTotalAreaintBeginNumberBox.ReadOnly = false;
            this._stringTotalAreaintBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringTotalAreaintBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringTotalAreaintBeginNumberBox.TabIndex = 10;
            // 
            // _stringTotalAreaintEndNumberBox
            // 
            this._stringTotalAreaintEndNumberBox.CanBeNull = true;
            this._stringTotalAreaintEndNumberBox.Caption = "  до";
            this._stringTotalAreaintEndNumberBox.CaptionWidth = 30;
            this._stringTotalAreaintEndNumberBox.ColumnName = "String_TotalArea_int";
            this._stringTotalAreaintEndNumberBox.ColumnRusName = "Общая площадь";
            this._stringTotalAreaintEndNumberBox.ControlTabStop = true;
            this._stringTotalAreaintEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            this._stringTotalAreaintEndNumberBox.Location = new System.Drawing.Point(267, 220);
            this._stringTotalAreaintEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringTotalAreaintEndNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this._stringTotalAreaintEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringTotalAreaintEndNumberBox.Name = "_stringTotalAreaintEndNumberBox";
            this._stringTotalAreaintEndNumberBox.NeedFill = false;
            this._stringTotalAreaintEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringTotalAreaintEndNumberBox.ReadOnly = false;
            this._stringTotalAreaintEndNumberBox.Size = new System.Drawing.Size(140, 23);
            this._stringTotalAreaintEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringTotalAreaintEndNumberBox.TabIndex = 11;
            // 
            // _stringLivAreaintBeginNumberBox
            // 
            this._stringLivAreaintBeginNumberBox.CanBeNull = true;
            this._stringLivAreaintBeginNumberBox.Caption = "Жилая площадь от";
            this._stringLivAreaintBeginNumberBox.CaptionWidth = 150;
            this._stringLivAreaintBeginNumberBox.ColumnName = "String_LivArea_int";
            this._stringLivAreaintBeginNumberBox.ColumnRusName = "Жилая площадь";
            this._stringLivAreaintBeginNumberBox.ControlTabStop = true;
            this._stringLivAreaintBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            this._stringLivAreaintBeginNumberBox.Location = new System.Drawing.Point(7, 245);
            this._stringLivAreaintBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringLivAreaintBeginNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this._stringLivAreaintBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringLivAreaintBeginNumberBox.Name = "_stringLivAreaintBeginNumberBox";
            this._stringLivAreaintBeginNumberBox.NeedFill = false;
            this._stringLivAreaintBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringLivAreaintBeginNumberBox.ReadOnly = false;
            this._stringLivAreaintBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringLivAreaintBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringLivAreaintBeginNumberBox.TabIndex = 12;
            // 
            // _stringLivAreaintEndNumberBox
            // 
            this._stringLivAreaintEndNumberBox.CanBeNull = true;
            this._stringLivAreaintEndNumberBox.Caption = "  до";
            this._stringLivAreaintEndNumberBox.CaptionWidth = 30;
            this._stringLivAreaintEndNumberBox.ColumnName = "String_LivArea_int";
            this._stringLivAreaintEndNumberBox.ColumnRusName = "Жилая площадь";
            this._stringLivAreaintEndNumberBox.ControlTabStop = true;
            this._stringLivAreaintEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            this._stringLivAreaintEndNumberBox.Location = new System.Drawing.Point(267, 245);
            this._stringLivAreaintEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringLivAreaintEndNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this._stringLivAreaintEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringLivAreaintEndNumberBox.Name = "_stringLivAreaintEndNumberBox";
            this._stringLivAreaintEndNumberBox.NeedFill = false;
            this._stringLivAreaintEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringLivAreaintEndNumberBox.ReadOnly = false;
            this._stringLivAreaintEndNumberBox.Size = new System.Drawing.Size(140, 23);
            this._stringLivAreaintEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringLivAreaintEndNumberBox.TabIndex = 13;
            // 
            // _stringKitAreaintBeginNumberBox
            // 
            this._stringKitAreaintBeginNumberBox.CanBeNull = true;
            this._stringKitAreaintBeginNumberBox.Caption = "Площадь кухни от";
            this._stringKitAreaintBeginNumberBox.CaptionWidth = 150;
            this._stringKitAreaintBeginNumberBox.ColumnName = "String_KitArea_int";
            this._stringKitAreaintBeginNumberBox.ColumnRusName = "Площадь кухни";
            this._stringKitAreaintBeginNumberBox.ControlTabStop = true;
            this._stringKitAreaintBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            this._stringKitAreaintBeginNumberBox.Location = new System.Drawing.Point(7, 270);
            this._stringKitAreaintBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringKitAreaintBeginNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this._stringKitAreaintBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringKitAreaintBeginNumberBox.Name = "_stringKitAreaintBeginNumberBox";
            this._stringKitAreaintBeginNumberBox.NeedFill = false;
            this._stringKitAreaintBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringKitAreaintBeginNumberBox.ReadOnly = false;
            this._stringKitAreaintBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringKitAreaintBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringKitAreaintBeginNumberBox.TabIndex = 14;
            // 
            // _stringKitAreaintEndNumberBox
            // 
            this._stringKitAreaintEndNumberBox.CanBeNull = true;
            this._stringKitAreaintEndNumberBox.Caption = "  до";
            this._stringKitAreaintEndNumberBox.CaptionWidth = 30;
            this._stringKitAreaintEndNumberBox.ColumnName = "String_KitArea_int";
            this._stringKitAreaintEndNumberBox.ColumnRusName = "Площадь кухни";
            this._stringKitAreaintEndNumberBox.ControlTabStop = true;
            this._stringKitAreaintEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            this._stringKitAreaintEndNumberBox.Location = new System.Drawing.Point(267, 270);
            this._stringKitAreaintEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringKitAreaintEndNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this._stringKitAreaintEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringKitAreaintEndNumberBox.Name = "_stringKitAreaintEndNumberBox";
            this._stringKitAreaintEndNumberBox.NeedFill = false;
            this._stringKitAreaintEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringKitAreaintEndNumberBox.ReadOnly = false;
            this._stringKitAreaintEndNumberBox.Size = new System.Drawing.Size(140, 23);
            this._stringKitAreaintEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringKitAreaintEndNumberBox.TabIndex = 15;
            // 
            // _stringFloorIntBeginNumberBox
            // 
            this._stringFloorIntBeginNumberBox.CanBeNull = true;
            this._stringFloorIntBeginNumberBox.Caption = "Этаж от";
            this._stringFloorIntBeginNumberBox.CaptionWidth = 150;
            this._stringFloorIntBeginNumberBox.ColumnName = "String_Floor_Int";
            this._stringFloorIntBeginNumberBox.ColumnRusName = "Этаж";
            this._stringFloorIntBeginNumberBox.ControlTabStop = true;
            this._stringFloorIntBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            this._stringFloorIntBeginNumberBox.Location = new System.Drawing.Point(424, 20);
            this._stringFloorIntBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringFloorIntBeginNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this._stringFloorIntBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringFloorIntBeginNumberBox.Name = "_stringFloorIntBeginNumberBox";
            this._stringFloorIntBeginNumberBox.NeedFill = false;
            this._stringFloorIntBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringFloorIntBeginNumberBox.ReadOnly = false;
            this._stringFloorIntBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringFloorIntBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringFloorIntBeginNumberBox.TabIndex = 16;
            // 
            // _stringFloorIntEndNumberBox
            // 
            this._stringFloorIntEndNumberBox.CanBeNull = true;
            this._stringFloorIntEndNumberBox.Caption = "  до";
            this._stringFloorIntEndNumberBox.CaptionWidth = 30;
            this._stringFloorIntEndNumberBox.ColumnName = "String_Floor_Int";
            this._stringFloorIntEndNumberBox.ColumnRusName = "Этаж";
            this._stringFloorIntEndNumberBox.ControlTabStop = true;
            this._stringFloorIntEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            this._stringFloorIntEndNumberBox.Location = new System.Drawing.Point(684, 20);
            this._stringFloorIntEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringFloorIntEndNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this._stringFloorIntEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringFloorIntEndNumberBox.Name = "_stringFloorIntEndNumberBox";
            this._stringFloorIntEndNumberBox.NeedFill = false;
            this._stringFloorIntEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringFloorIntEndNumberBox.ReadOnly = false;
            this._stringFloorIntEndNumberBox.Size = new System.Drawing.Size(140, 23);
            this._stringFloorIntEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringFloorIntEndNumberBox.TabIndex = 17;
            // 
            // _stringFloorAllIntBeginNumberBox
            // 
            this._stringFloorAllIntBeginNumberBox.CanBeNull = true;
            this._stringFloorAllIntBeginNumberBox.Caption = "Этажность от";
            this._stringFloorAllIntBeginNumberBox.CaptionWidth = 150;
            this._stringFloorAllIntBeginNumberBox.ColumnName = "String_Floor_All_Int";
            this._stringFloorAllIntBeginNumberBox.ColumnRusName = "Этажность";
            this._stringFloorAllIntBeginNumberBox.ControlTabStop = true;
            this._stringFloorAllIntBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            this._stringFloorAllIntBeginNumberBox.Location = new System.Drawing.Point(424, 45);
            this._stringFloorAllIntBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringFloorAllIntBeginNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this._stringFloorAllIntBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringFloorAllIntBeginNumberBox.Name = "_stringFloorAllIntBeginNumberBox";
            this._stringFloorAllIntBeginNumberBox.NeedFill = false;
            this._stringFloorAllIntBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringFloorAllIntBeginNumberBox.ReadOnly = false;
            this._stringFloorAllIntBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringFloorAllIntBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringFloorAllIntBeginNumberBox.TabIndex = 18;
            // 
            // _stringFloorAllIntEndNumberBox
            // 
            this._stringFloorAllIntEndNumberBox.CanBeNull = true;
            this._stringFloorAllIntEndNumberBox.Caption = "  до";
            this._stringFloorAllIntEndNumberBox.CaptionWidth = 30;
            this._stringFloorAllIntEndNumberBox.ColumnName = "String_Floor_All_Int";
            this._stringFloorAllIntEndNumberBox.ColumnRusName = "Этажность";
            this._stringFloorAllIntEndNumberBox.ControlTabStop = true;
            this._stringFloorAllIntEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            this._stringFloorAllIntEndNumberBox.Location = new System.Drawing.Point(684, 45);
            this._stringFloorAllIntEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringFloorAllIntEndNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this._stringFloorAllIntEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringFloorAllIntEndNumberBox.Name = "_stringFloorAllIntEndNumberBox";
            this._stringFloorAllIntEndNumberBox.NeedFill = false;
            this._stringFloorAllIntEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringFloorAllIntEndNumberBox.ReadOnly = false;
            this._stringFloorAllIntEndNumberBox.Size = new System.Drawing.Size(140, 23);
            this._stringFloorAllIntEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringFloorAllIntEndNumberBox.TabIndex = 19;
            // 
            // _stringHouseTypeComboBox
            // 
            this._stringHouseTypeComboBox.CanBeNull = true;
            this._stringHouseTypeComboBox.CanEdit = false;
            this._stringHouseTypeComboBox.Caption = "Тип дома";
            this._stringHouseTypeComboBox.CaptionWidth = 150;
            this._stringHouseTypeComboBox.ColumnName = "String_HouseType";
            this._stringHouseTypeComboBox.ColumnRusName = "Тип дома";
            this._stringHouseTypeComboBox.ControlTabStop = true;
            this._stringHouseTypeComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringHouseTypeComboBox.Location = new System.Drawing.Point(424, 70);
            this._stringHouseTypeComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringHouseTypeComboBox.MaxLength = 32767;
            this._stringHouseTypeComboBox.Name = "_stringHouseTypeComboBox";
            this._stringHouseTypeComboBox.NeedFill = false;
            this._stringHouseTypeComboBox.ReadOnly = false;
            this._stringHouseTypeComboBox.SelectedIndex = -1;
            this._stringHouseTypeComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringHouseTypeComboBox.TabIndex = 20;
            this._stringHouseTypeComboBox.Value = null;
            this._stringHouseTypeComboBox.ValueText = "";
            // 
            // _stringNewBuildCheckBox
            // 
            this._stringNewBuildCheckBox.Caption = "Новостройка";
            this._stringNewBuildCheckBox.CaptionWidth = 150;
            this._stringNewBuildCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._stringNewBuildCheckBox.ColumnName = "String_NewBuild";
            this._stringNewBuildCheckBox.ColumnRusName = "Новостройка";
            this._stringNewBuildCheckBox.ControlTabStop = true;
            this._stringNewBuildCheckBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringNewBuildCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._stringNewBuildCheckBox.Location = new System.Drawing.Point(424, 95);
            this._stringNewBuildCheckBox.Name = "_stringNewBuildCheckBox";
            this._stringNewBuildCheckBox.NeedFill = false;
            this._stringNewBuildCheckBox.ReadOnly = false;
            this._stringNewBuildCheckBox.Size = new System.Drawing.Size(157, 23);
            this._stringNewBuildCheckBox.TabIndex = 21;
            this._stringNewBuildCheckBox.Text = "Новостройка";
            this._stringNewBuildCheckBox.UseCompatibleTextRendering = true;
            this._stringNewBuildCheckBox.Value = false;
            // 
            // _stringMortgageCheckBox
            // 
            this._stringMortgageCheckBox.Caption = "Ипотека";
            this._stringMortgageCheckBox.CaptionWidth = 150;
            this._stringMortgageCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._stringMortgageCheckBox.ColumnName = "String_Mortgage";
            this._stringMortgageCheckBox.ColumnRusName = "Ипотека";
            this._stringMortgageCheckBox.ControlTabStop = true;
            this._stringMortgageCheckBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringMortgageCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._stringMortgageCheckBox.Location = new System.Drawing.Point(424, 120);
            this._stringMortgageCheckBox.Name = "_stringMortgageCheckBox";
            this._stringMortgageCheckBox.NeedFill = false;
            this._stringMortgageCheckBox.ReadOnly = false;
            this._stringMortgageCheckBox.Size = new System.Drawing.Size(157, 23);
            this._stringMortgageCheckBox.TabIndex = 22;
            this._stringMortgageCheckBox.Text = "Ипотека";
            this._stringMortgageCheckBox.UseCompatibleTextRendering = true;
            this._stringMortgageCheckBox.Value = false;
            // 
            // _stringPriceintrubBeginNumberBox
            // 
            this._stringPriceintrubBeginNumberBox.CanBeNull = true;
            this._stringPriceintrubBeginNumberBox.Caption = "Цена руб. от";
            this._stringPriceintrubBeginNumberBox.CaptionWidth = 150;
            this._stringPriceintrubBeginNumberBox.ColumnName = "String_Price_int_rub";
            this._stringPriceintrubBeginNumberBox.ColumnRusName = "Цена руб.";
            this._stringPriceintrubBeginNumberBox.ControlTabStop = true;
            this._stringPriceintrubBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            this._stringPriceintrubBeginNumberBox.Location = new System.Drawing.Point(424, 170);
            this._stringPriceintrubBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringPriceintrubBeginNumberBox.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this._stringPriceintrubBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringPriceintrubBeginNumberBox.Name = "_stringPriceintrubBeginNumberBox";
            this._stringPriceintrubBeginNumberBox.NeedFill = false;
            this._stringPriceintrubBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringPriceintrubBeginNumberBox.ReadOnly = false;
            this._stringPriceintrubBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringPriceintrubBeginNumberBox.Step = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this._stringPriceintrubBeginNumberBox.TabIndex = 24;
            // 
            // _stringPriceintrubEndNumberBox
            // 
            this._stringPriceintrubEndNumberBox.CanBeNull = true;
            this._stringPriceintrubEndNumberBox.Caption = "  до";
            this._stringPriceintrubEndNumberBox.CaptionWidth = 30;
            this._stringPriceintrubEndNumberBox.ColumnName = "String_Price_int_rub";
            this._stringPriceintrubEndNumberBox.ColumnRusName = "Цена руб.";
            this._stringPriceintrubEndNumberBox.ControlTabStop = true;
            this._stringPriceintrubEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            this._stringPriceintrubEndNumberBox.Location = new System.Drawing.Point(684, 170);
            this._stringPriceintrubEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringPriceintrubEndNumberBox.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this._stringPriceintrubEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringPriceintrubEndNumberBox.Name = "_stringPriceintrubEndNumberBox";
            this._stringPriceintrubEndNumberBox.NeedFill = false;
            this._stringPriceintrubEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringPriceintrubEndNumberBox.ReadOnly = false;
            this._stringPriceintrubEndNumberBox.Size = new System.Drawing.Size(140, 23);
            this._stringPriceintrubEndNumberBox.Step = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this._stringPriceintrubEndNumberBox.TabIndex = 25;
            // 
            // _stringPriceintusdBeginNumberBox
            // 
            this._stringPriceintusdBeginNumberBox.CanBeNull = true;
            this._stringPriceintusdBeginNumberBox.Caption = "Цена долл. от";
            this._stringPriceintusdBeginNumberBox.CaptionWidth = 150;
            this._stringPriceintusdBeginNumberBox.ColumnName = "String_Price_int_usd";
            this._stringPriceintusdBeginNumberBox.ColumnRusName = "Цена долл.";
            this._stringPriceintusdBeginNumberBox.ControlTabStop = true;
            this._stringPriceintusdBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            this._stringPriceintusdBeginNumberBox.Location = new System.Drawing.Point(424, 195);
            this._stringPriceintusdBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringPriceintusdBeginNumberBox.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this._stringPriceintusdBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringPriceintusdBeginNumberBox.Name = "_stringPriceintusdBeginNumberBox";
            this._stringPriceintusdBeginNumberBox.NeedFill = false;
            this._stringPriceintusdBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringPriceintusdBeginNumberBox.ReadOnly = false;
            this._stringPriceintusdBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringPriceintusdBeginNumberBox.Step = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this._stringPriceintusdBeginNumberBox.TabIndex = 26;
            // 
            // _stringPriceintusdEndNumberBox
            // 
            this._stringPriceintusdEndNumberBox.CanBeNull = true;
            this._stringPriceintusdEndNumberBox.Caption = "  до";
            this._stringPriceintusdEndNumberBox.CaptionWidth = 30;
            this._stringPriceintusdEndNumberBox.ColumnName = "String_Price_int_usd";
            this._stringPriceintusdEndNumberBox.ColumnRusName = "Цена долл.";
            this._stringPriceintusdEndNumberBox.ControlTabStop = true;
            this._stringPriceintusdEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            this._stringPriceintusdEndNumberBox.Location = new System.Drawing.Point(684, 195);
            this._stringPriceintusdEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringPriceintusdEndNumberBox.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this._stringPriceintusdEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringPriceintusdEndNumberBox.Name = "_stringPriceintusdEndNumberBox";
            this._stringPriceintusdEndNumberBox.NeedFill = false;
            this._stringPriceintusdEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringPriceintusdEndNumberBox.ReadOnly = false;
            this._stringPriceintusdEndNumberBox.Size = new System.Drawing.Size(140, 23);
            this._stringPriceintusdEndNumberBox.Step = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this._stringPriceintusdEndNumberBox.TabIndex = 27;
            // 
            // _stringPriceinteurBeginNumberBox
            // 
            this._stringPriceinteurBeginNumberBox.CanBeNull = true;
            this._stringPriceinteurBeginNumberBox.Caption = "Цена евро от";
            this._stringPriceinteurBeginNumberBox.CaptionWidth = 150;
            this._stringPriceinteurBeginNumberBox.ColumnName = "String_Price_int_eur";
            this._stringPriceinteurBeginNumberBox.ColumnRusName = "Цена евро";
            this._stringPriceinteurBeginNumberBox.ControlTabStop = true;
            this._stringPriceinteurBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            this._stringPriceinteurBeginNumberBox.Location = new System.Drawing.Point(424, 220);
            this._stringPriceinteurBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringPriceinteurBeginNumberBox.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this._stringPriceinteurBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringPriceinteurBeginNumberBox.Name = "_stringPriceinteurBeginNumberBox";
            this._stringPriceinteurBeginNumberBox.NeedFill = false;
            this._stringPriceinteurBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringPriceinteurBeginNumberBox.ReadOnly = false;
            this._stringPriceinteurBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringPriceinteurBeginNumberBox.Step = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this._stringPriceinteurBeginNumberBox.TabIndex = 28;
            // 
            // _stringPriceinteurEndNumberBox
            // 
            this._stringPriceinteurEndNumberBox.CanBeNull = true;
            this._stringPriceinteurEndNumberBox.Caption = "  до";
            this._stringPriceinteurEndNumberBox.CaptionWidth = 30;
            this._stringPriceinteurEndNumberBox.ColumnName = "String_Price_int_eur";
            this._stringPriceinteurEndNumberBox.ColumnRusName = "Цена евро";
            this._stringPriceinteurEndNumberBox.ControlTabStop = true;
            this._stringPriceinteurEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            this._stringPriceinteurEndNumberBox.Location = new System.Drawing.Point(684, 220);
            this._stringPriceinteurEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringPriceinteurEndNumberBox.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this._stringPriceinteurEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._stringPriceinteurEndNumberBox.Name = "_stringPriceinteurEndNumberBox";
            this._stringPriceinteurEndNumberBox.NeedFill = false;
            this._stringPriceinteurEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringPriceinteurEndNumberBox.ReadOnly = false;
            this._stringPriceinteurEndNumberBox.Size = new System.Drawing.Size(140, 23);
            this._stringPriceinteurEndNumberBox.Step = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this._stringPriceinteurEndNumberBox.TabIndex = 29;
            // 
            // _stringModDateBeginDateTimePicker
            // 
            this._stringModDateBeginDateTimePicker.CanBeNull = true;
            this._stringModDateBeginDateTimePicker.Caption = "Дата изменения от";
            this._stringModDateBeginDateTimePicker.CaptionWidth = 150;
            this._stringModDateBeginDateTimePicker.ColumnName = "String_ModDate";
            this._stringModDateBeginDateTimePicker.ColumnRusName = "Дата изменения";
            this._stringModDateBeginDateTimePicker.ControlTabStop = true;
            this._stringModDateBeginDateTimePicker.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            this._stringModDateBeginDateTimePicker.Location = new System.Drawing.Point(424, 245);
            this._stringModDateBeginDateTimePicker.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringModDateBeginDateTimePicker.Name = "_stringModDateBeginDateTimePicker";
            this._stringModDateBeginDateTimePicker.NeedFill = false;
            this._stringModDateBeginDateTimePicker.ReadOnly = false;
            this._stringModDateBeginDateTimePicker.Size = new System.Drawing.Size(260, 23);
            this._stringModDateBeginDateTimePicker.TabIndex = 30;
            this._stringModDateBeginDateTimePicker.Value = new System.DateTime(2009, 9, 30, 0, 0, 0, 0);
            // 
            // _stringModDateEndDateTimePicker
            // 
            this._stringModDateEndDateTimePicker.CanBeNull = true;
            this._stringModDateEndDateTimePicker.Caption = "  до";
            this._stringModDateEndDateTimePicker.CaptionWidth = 30;
            this._stringModDateEndDateTimePicker.ColumnName = "String_ModDate";
            this._stringModDateEndDateTimePicker.ColumnRusName = "Дата изменения";
            this._stringModDateEndDateTimePicker.ControlTabStop = true;
            this._stringModDateEndDateTimePicker.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            this._stringModDateEndDateTimePicker.Location = new System.Drawing.Point(684, 245);
            this._stringModDateEndDateTimePicker.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringModDateEndDateTimePicker.Name = "_stringModDateEndDateTimePicker";
            this._stringModDateEndDateTimePicker.NeedFill = false;
            this._stringModDateEndDateTimePicker.ReadOnly = false;
            this._stringModDateEndDateTimePicker.Size = new System.Drawing.Size(140, 23);
            this._stringModDateEndDateTimePicker.TabIndex = 31;
            this._stringModDateEndDateTimePicker.Value = new System.DateTime(2009, 9, 30, 0, 0, 0, 0);
            // 
            // _noticeidNumberBox
            // 
            this._noticeidNumberBox.CanBeNull = true;
            this._noticeidNumberBox.Caption = "Идентификатор";
            this._noticeidNumberBox.CaptionWidth = 150;
            this._noticeidNumberBox.ColumnName = "notice_id";
            this._noticeidNumberBox.ColumnRusName = "Идентификатор";
            this._noticeidNumberBox.ControlTabStop = true;
            this._noticeidNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._noticeidNumberBox.Location = new System.Drawing.Point(424, 295);
            this._noticeidNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._noticeidNumberBox.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this._noticeidNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._noticeidNumberBox.Name = "_noticeidNumberBox";
            this._noticeidNumberBox.NeedFill = false;
            this._noticeidNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._noticeidNumberBox.ReadOnly = false;
            this._noticeidNumberBox.Size = new System.Drawing.Size(400, 23);
            this._noticeidNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._noticeidNumberBox.TabIndex = 33;
            // 
            // _noticeContactInfoTextBox
            // 
            this._noticeContactInfoTextBox.Caption = "Контакты";
            this._noticeContactInfoTextBox.CaptionWidth = 150;
            this._noticeContactInfoTextBox.ColumnName = "Notice_ContactInfo";
            this._noticeContactInfoTextBox.ColumnRusName = "Контакты";
            this._noticeContactInfoTextBox.ControlTabStop = true;
            this._noticeContactInfoTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._noticeContactInfoTextBox.Location = new System.Drawing.Point(424, 270);
            this._noticeContactInfoTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._noticeContactInfoTextBox.MaxLength = 32767;
            this._noticeContactInfoTextBox.MultiLine = false;
            this._noticeContactInfoTextBox.Name = "_noticeContactInfoTextBox";
            this._noticeContactInfoTextBox.NeedFill = false;
            this._noticeContactInfoTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._noticeContactInfoTextBox.PasswordChar = '\0';
            this._noticeContactInfoTextBox.ReadOnly = false;
            this._noticeContactInfoTextBox.Size = new System.Drawing.Size(400, 23);
            this._noticeContactInfoTextBox.TabIndex = 32;
            this._noticeContactInfoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._noticeContactInfoTextBox.Value = "";
            // 
            // _sourceNameComboBox
            // 
            this._sourceNameComboBox.CanBeNull = true;
            this._sourceNameComboBox.CanEdit = false;
            this._sourceNameComboBox.Caption = "Источник получения";
            this._sourceNameComboBox.CaptionWidth = 150;
            this._sourceNameComboBox.ColumnName = "Source_type";
            this._sourceNameComboBox.ColumnRusName = "Источник получения";
            this._sourceNameComboBox.ControlTabStop = true;
            this._sourceNameComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._sourceNameComboBox.Location = new System.Drawing.Point(424, 145);
            this._sourceNameComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._sourceNameComboBox.MaxLength = 32767;
            this._sourceNameComboBox.Name = "_sourceNameComboBox";
            this._sourceNameComboBox.NeedFill = false;
            this._sourceNameComboBox.ReadOnly = false;
            this._sourceNameComboBox.SelectedIndex = -1;
            this._sourceNameComboBox.Size = new System.Drawing.Size(400, 23);
            this._sourceNameComboBox.TabIndex = 23;
            this._sourceNameComboBox.Value = null;
            this._sourceNameComboBox.ValueText = "";
            // 
            // _RFRegionControl
            // 
            this._RFRegionControl.Caption = "Округ";
            this._RFRegionControl.CaptionWidth = 150;
            this._RFRegionControl.ColumnName = "String_Region";
            this._RFRegionControl.ColumnRusName = "Округ";
            this._RFRegionControl.ControlMode = RealtyManagers.Setting.FormCollection.FormControl.BaseLocationControl.ControlModeType.Find;
            this._RFRegionControl.ControlTabStop = true;
            this._RFRegionControl.FilterOperation = velvoVik.DorlarenFilterOperation.InOr;
            this._RFRegionControl.Location = new System.Drawing.Point(7, 120);
            this._RFRegionControl.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._RFRegionControl.MaxLength = 32767;
            this._RFRegionControl.MultiLine = false;
            this._RFRegionControl.Name = "_RFRegionControl";
            this._RFRegionControl.NeedFill = false;
            this._RFRegionControl.ReadOnly = false;
            this._RFRegionControl.Size = new System.Drawing.Size(400, 23);
            this._RFRegionControl.TabIndex = 6;
            this._RFRegionControl.Value = "";
            // 
            // _RFOblastControl
            // 
            this._RFOblastControl.Caption = "Область";
            this._RFOblastControl.CaptionWidth = 150;
            this._RFOblastControl.ColumnName = "String_District";
            this._RFOblastControl.ColumnRusName = "Населенный пункт";
            this._RFOblastControl.ControlMode = RealtyManagers.Setting.FormCollection.FormControl.BaseLocationControl.ControlModeType.Find;
            this._RFOblastControl.ControlTabStop = true;
            this._RFOblastControl.FilterOperation = velvoVik.DorlarenFilterOperation.InOr;
            this._RFOblastControl.Location = new System.Drawing.Point(7, 145);
            this._RFOblastControl.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._RFOblastControl.MaxLength = 32767;
            this._RFOblastControl.MultiLine = false;
            this._RFOblastControl.Name = "_RFOblastControl";
            this._RFOblastControl.NeedFill = false;
            this._RFOblastControl.ReadOnly = false;
            this._RFOblastControl.Size = new System.Drawing.Size(400, 23);
            this._RFOblastControl.TabIndex = 7;
            this._RFOblastControl.Value = "";
            // 
            // _RFTownControl
            // 
            this._RFTownControl.Caption = "Населенный пункт";
            this._RFTownControl.CaptionWidth = 150;
            this._RFTownControl.ColumnName = "String_Urban_District";
            this._RFTownControl.ColumnRusName = "Населенный пункт";
            this._RFTownControl.ControlMode = RealtyManagers.Setting.FormCollection.FormControl.BaseLocationControl.ControlModeType.Find;
            this._RFTownControl.ControlTabStop = true;
            this._RFTownControl.FilterOperation = velvoVik.DorlarenFilterOperation.InOr;
            this._RFTownControl.Location = new System.Drawing.Point(7, 170);
            this._RFTownControl.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._RFTownControl.MaxLength = 32767;
            this._RFTownControl.MultiLine = false;
            this._RFTownControl.Name = "_RFTownControl";
            this._RFTownControl.NeedFill = false;
            this._RFTownControl.ReadOnly = false;
            this._RFTownControl.Size = new System.Drawing.Size(400, 23);
            this._RFTownControl.TabIndex = 8;
            this._RFTownControl.Value = "";
            // 
            // _stringHouseAdrTextBox
            // 
            this._stringHouseAdrTextBox.Caption = "Улица";
            this._stringHouseAdrTextBox.CaptionWidth = 150;
            this._stringHouseAdrTextBox.ColumnName = "String_HouseAdr";
            this._stringHouseAdrTextBox.ColumnRusName = "Улица";
            this._stringHouseAdrTextBox.ControlTabStop = true;
            this._stringHouseAdrTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringHouseAdrTextBox.Location = new System.Drawing.Point(7, 195);
            this._stringHouseAdrTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringHouseAdrTextBox.MaxLength = 32767;
            this._stringHouseAdrTextBox.MultiLine = false;
            this._stringHouseAdrTextBox.Name = "_stringHouseAdrTextBox";
            this._stringHouseAdrTextBox.NeedFill = false;
            this._stringHouseAdrTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringHouseAdrTextBox.PasswordChar = '\0';
            this._stringHouseAdrTextBox.ReadOnly = false;
            this._stringHouseAdrTextBox.Size = new System.Drawing.Size(400, 23);
            this._stringHouseAdrTextBox.TabIndex = 9;
            this._stringHouseAdrTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringHouseAdrTextBox.Value = "";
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
            this._stringTypeBargainComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringTypeBargainComboBox.Location = new System.Drawing.Point(7, 95);
            this._stringTypeBargainComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringTypeBargainComboBox.MaxLength = 32767;
            this._stringTypeBargainComboBox.Name = "_stringTypeBargainComboBox";
            this._stringTypeBargainComboBox.NeedFill = false;
            this._stringTypeBargainComboBox.ReadOnly = false;
            this._stringTypeBargainComboBox.SelectedIndex = -1;
            this._stringTypeBargainComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringTypeBargainComboBox.TabIndex = 5;
            this._stringTypeBargainComboBox.Value = null;
            this._stringTypeBargainComboBox.ValueText = "";
            // 
            // FindFormRubr100051
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(862, 387);
            this.Name = "FindFormRubr100051";
            this._gbFind.ResumeLayout(false);
            this._dialogPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region События


        private void _stringApartmComboBox_ComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_dictionryCollection.Apartm.Room.Value.Equals(_stringApartmComboBox.Value))
            {
                _stringRoomCountIntBeginNumberBox.ReadOnly = _stringRoomCountIntEndNumberBox.ReadOnly = false;
            }
            else
            {
                this._stringRoomCountIntBeginNumberBox.Clear();
                this._stringRoomCountIntEndNumberBox.Clear();
                _stringRoomCountIntBeginNumberBox.ReadOnly = _stringRoomCountIntEndNumberBox.ReadOnly = true;
            }
        }

        #endregion

        #region Внутренные компоненты

        // ReSharper disable InconsistentNaming

        private System.ComponentModel.IContainer components;

        private RealtyComboBox _stringApartmComboBox;
        private RealtyNumberBox _stringRoomCountIntBeginNumberBox;
        private RealtyNumberBox _stringRoomCountIntEndNumberBox;
        private RealtyNumberBox _stringRoomCountAllIntBeginNumberBox;
        private RealtyNumberBox _stringRoomCountAllIntEndNumberBox;
        private RealtyNumberBox _stringTotalAreaintBeginNumberBox;
        private RealtyNumberBox _stringTotalAreaintEndNumberBox;
        private RealtyNumberBox _stringLivAreaintBeginNumberBox;
        private RealtyNumberBox _stringLivAreaintEndNumberBox;
        private RealtyNumberBox _stringKitAreaintBeginNumberBox;
        private RealtyNumberBox _stringKitAreaintEndNumberBox;

        private RealtyNumberBox _stringFloorIntBeginNumberBox;

        private RealtyNumberBox _stringFloorIntEndNumberBox;

        private RealtyNumberBox _stringFloorAllIntBeginNumberBox;
        private RealtyNumberBox _stringFloorAllIntEndNumberBox;


        private RealtyComboBox _stringHouseTypeComboBox;

        private RealtyCheckBox _stringNewBuildCheckBox;
        private RealtyCheckBox _stringMortgageCheckBox;
        private RealtyNumberBox _stringPriceintrubBeginNumberBox;
        private RealtyNumberBox _stringPriceintrubEndNumberBox;
        private RealtyNumberBox _stringPriceintusdBeginNumberBox;
        private RealtyNumberBox _stringPriceintusdEndNumberBox;
        private RealtyNumberBox _stringPriceinteurBeginNumberBox;
        private RealtyNumberBox _stringPriceinteurEndNumberBox;
        private RealtyDateTimePicker _stringModDateBeginDateTimePicker;
        private RealtyDateTimePicker _stringModDateEndDateTimePicker;
        private RealtyNumberBox _noticeidNumberBox;
        private RealtyTextBox _noticeContactInfoTextBox;
        private RealtyComboBox _sourceNameComboBox;
        private RealtyRFRegionControl _RFRegionControl;
        private RealtyRFTownControl _RFTownControl;
        private RealtyRFOblastControl _RFOblastControl;
        private RealtyTextBox _stringHouseAdrTextBox;
        private RealtyComboBox _stringTypeBargainComboBox;
        // ReSharper restore InconsistentNaming


        #endregion
    }
}
