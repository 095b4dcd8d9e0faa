namespace RealtyManagers.Setting.FormCollection.FormFind
{
    public class FindFormRubr100032 : FindForm
    {
        private System.ComponentModel.IContainer components;
        private RealtyCommon.Controls.RealtyComboBox _stringApartmComboBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringDistanceFromMkadBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringDistanceFromMkadEndNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringAreaSizeIntBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringAreaSizeIntEndNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceintrubBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceintrubEndNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceintusdBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceintusdEndNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceinteurBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceinteurEndNumberBox;
        private RealtyCommon.Controls.RealtyDateTimePicker _stringModDateBeginDateTimePicker;
        private RealtyCommon.Controls.RealtyDateTimePicker _stringModDateEndDateTimePicker;
        private RealtyCommon.Controls.RealtyNumberBox _noticeidNumberBox;
        private RealtyCommon.Controls.RealtyTextBox _noticeContactInfoTextBox;
        private RealtyCommon.Controls.RealtyComboBox _sourceNameComboBox;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyMODistrictControl _stringMODistrictLocationControl;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyMOTownControl _stringMOTownLocationControl;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyMOHighwayControl _stringHighwayLocationControl;
        private RealtyCommon.Controls.RealtyComboBox _stringAreaSizeTypeComboBox;

        #region Component Designer generated code
        public FindFormRubr100032(
            string text,
            RealtyManagers.Setting.DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection,
            velvoVik.Grid.DorlarenDataFilter filter )
            : base( dictionryCollection )
        {
            InitializeComponent();
            this.Text = text;
            this._stringApartmComboBox.AddRange( RealtyManager.Instance.ReferencesGetByIDToText( 24 ) );
            this._sourceNameComboBox.AddRange( RealtyManager.Instance.ReferencesGetByIDToText( 20 ) );
            this._stringAreaSizeTypeComboBox.AddRange( RealtyManager.Instance.ReferencesGetByIDToText( 34 ) );
            SetControlsFromFilter( filter );
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._stringApartmComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringDistanceFromMkadBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringDistanceFromMkadEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringAreaSizeIntBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringAreaSizeIntEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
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
            this._stringMODistrictLocationControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyMODistrictControl();
            this._stringMOTownLocationControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyMOTownControl();
            this._stringHighwayLocationControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyMOHighwayControl();
            this._stringAreaSizeTypeComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._gbFind.SuspendLayout();
            this._dialogPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gbFind
            // 
            this._gbFind.Controls.Add( this._stringAreaSizeTypeComboBox );
            this._gbFind.Controls.Add( this._stringMODistrictLocationControl );
            this._gbFind.Controls.Add( this._stringMOTownLocationControl );
            this._gbFind.Controls.Add( this._stringHighwayLocationControl );
            this._gbFind.Controls.Add( this._sourceNameComboBox );
            this._gbFind.Controls.Add( this._stringApartmComboBox );
            this._gbFind.Controls.Add( this._noticeContactInfoTextBox );
            this._gbFind.Controls.Add( this._stringDistanceFromMkadBeginNumberBox );
            this._gbFind.Controls.Add( this._stringDistanceFromMkadEndNumberBox );
            this._gbFind.Controls.Add( this._stringAreaSizeIntBeginNumberBox );
            this._gbFind.Controls.Add( this._stringAreaSizeIntEndNumberBox );
            this._gbFind.Controls.Add( this._stringPriceintrubBeginNumberBox );
            this._gbFind.Controls.Add( this._stringPriceintrubEndNumberBox );
            this._gbFind.Controls.Add( this._stringPriceintusdBeginNumberBox );
            this._gbFind.Controls.Add( this._stringPriceintusdEndNumberBox );
            this._gbFind.Controls.Add( this._stringPriceinteurBeginNumberBox );
            this._gbFind.Controls.Add( this._stringPriceinteurEndNumberBox );
            this._gbFind.Controls.Add( this._stringModDateBeginDateTimePicker );
            this._gbFind.Controls.Add( this._stringModDateEndDateTimePicker );
            this._gbFind.Controls.Add( this._noticeidNumberBox );
            this._gbFind.Size = new System.Drawing.Size( 834, 200 );
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Size = new System.Drawing.Size( 838, 204 );
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Location = new System.Drawing.Point( 12, 216 );
            this._bottomPanel.Size = new System.Drawing.Size( 838, 35 );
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
            this._stringApartmComboBox.Location = new System.Drawing.Point( 7, 20 );
            this._stringApartmComboBox.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringApartmComboBox.MaxLength = 32767;
            this._stringApartmComboBox.Name = "_stringApartmComboBox";
            this._stringApartmComboBox.NeedFill = false;
            this._stringApartmComboBox.ReadOnly = false;
            this._stringApartmComboBox.SelectedIndex = -1;
            this._stringApartmComboBox.Size = new System.Drawing.Size( 400, 23 );
            this._stringApartmComboBox.TabIndex = 0;
            this._stringApartmComboBox.Value = null;
            this._stringApartmComboBox.ValueText = "";
            // 
            // _stringDistanceFromMkadBeginNumberBox
            // 
            this._stringDistanceFromMkadBeginNumberBox.CanBeNull = true;
            this._stringDistanceFromMkadBeginNumberBox.Caption = "Расстояние от МКАД от";
            this._stringDistanceFromMkadBeginNumberBox.CaptionWidth = 150;
            this._stringDistanceFromMkadBeginNumberBox.ColumnName = "String_Distance_From_Mkad";
            this._stringDistanceFromMkadBeginNumberBox.ColumnRusName = "Расстояние от МКАД";
            this._stringDistanceFromMkadBeginNumberBox.ControlTabStop = true;
            this._stringDistanceFromMkadBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            this._stringDistanceFromMkadBeginNumberBox.Location = new System.Drawing.Point( 7, 120 );
            this._stringDistanceFromMkadBeginNumberBox.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringDistanceFromMkadBeginNumberBox.MaxValue = new decimal( new int[] {
            999999,
            0,
            0,
            0} );
            this._stringDistanceFromMkadBeginNumberBox.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this._stringDistanceFromMkadBeginNumberBox.Name = "_stringDistanceFromMkadBeginNumberBox";
            this._stringDistanceFromMkadBeginNumberBox.NeedFill = false;
            this._stringDistanceFromMkadBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringDistanceFromMkadBeginNumberBox.ReadOnly = false;
            this._stringDistanceFromMkadBeginNumberBox.Size = new System.Drawing.Size( 260, 23 );
            this._stringDistanceFromMkadBeginNumberBox.Step = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this._stringDistanceFromMkadBeginNumberBox.TabIndex = 4;
            // 
            // _stringDistanceFromMkadEndNumberBox
            // 
            this._stringDistanceFromMkadEndNumberBox.CanBeNull = true;
            this._stringDistanceFromMkadEndNumberBox.Caption = "  до";
            this._stringDistanceFromMkadEndNumberBox.CaptionWidth = 30;
            this._stringDistanceFromMkadEndNumberBox.ColumnName = "String_Distance_From_Mkad";
            this._stringDistanceFromMkadEndNumberBox.ColumnRusName = "Расстояние от МКАД";
            this._stringDistanceFromMkadEndNumberBox.ControlTabStop = true;
            this._stringDistanceFromMkadEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            this._stringDistanceFromMkadEndNumberBox.Location = new System.Drawing.Point( 267, 120 );
            this._stringDistanceFromMkadEndNumberBox.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringDistanceFromMkadEndNumberBox.MaxValue = new decimal( new int[] {
            999999,
            0,
            0,
            0} );
            this._stringDistanceFromMkadEndNumberBox.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this._stringDistanceFromMkadEndNumberBox.Name = "_stringDistanceFromMkadEndNumberBox";
            this._stringDistanceFromMkadEndNumberBox.NeedFill = false;
            this._stringDistanceFromMkadEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringDistanceFromMkadEndNumberBox.ReadOnly = false;
            this._stringDistanceFromMkadEndNumberBox.Size = new System.Drawing.Size( 140, 23 );
            this._stringDistanceFromMkadEndNumberBox.Step = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this._stringDistanceFromMkadEndNumberBox.TabIndex = 5;
            // 
            // _stringAreaSizeIntBeginNumberBox
            // 
            this._stringAreaSizeIntBeginNumberBox.CanBeNull = true;
            this._stringAreaSizeIntBeginNumberBox.Caption = "Общая площадь участка от";
            this._stringAreaSizeIntBeginNumberBox.CaptionWidth = 150;
            this._stringAreaSizeIntBeginNumberBox.ColumnName = "String_Area_Size_Int";
            this._stringAreaSizeIntBeginNumberBox.ColumnRusName = "Общая площадь участка";
            this._stringAreaSizeIntBeginNumberBox.ControlTabStop = true;
            this._stringAreaSizeIntBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            this._stringAreaSizeIntBeginNumberBox.Location = new System.Drawing.Point( 7, 145 );
            this._stringAreaSizeIntBeginNumberBox.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringAreaSizeIntBeginNumberBox.MaxValue = new decimal( new int[] {
            999999,
            0,
            0,
            0} );
            this._stringAreaSizeIntBeginNumberBox.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this._stringAreaSizeIntBeginNumberBox.Name = "_stringAreaSizeIntBeginNumberBox";
            this._stringAreaSizeIntBeginNumberBox.NeedFill = false;
            this._stringAreaSizeIntBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringAreaSizeIntBeginNumberBox.ReadOnly = false;
            this._stringAreaSizeIntBeginNumberBox.Size = new System.Drawing.Size( 260, 23 );
            this._stringAreaSizeIntBeginNumberBox.Step = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this._stringAreaSizeIntBeginNumberBox.TabIndex = 6;
            // 
            // _stringAreaSizeIntEndNumberBox
            // 
            this._stringAreaSizeIntEndNumberBox.CanBeNull = true;
            this._stringAreaSizeIntEndNumberBox.Caption = "  до";
            this._stringAreaSizeIntEndNumberBox.CaptionWidth = 30;
            this._stringAreaSizeIntEndNumberBox.ColumnName = "String_Area_Size_Int";
            this._stringAreaSizeIntEndNumberBox.ColumnRusName = "Общая площадь участка";
            this._stringAreaSizeIntEndNumberBox.ControlTabStop = true;
            this._stringAreaSizeIntEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            this._stringAreaSizeIntEndNumberBox.Location = new System.Drawing.Point( 267, 145 );
            this._stringAreaSizeIntEndNumberBox.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringAreaSizeIntEndNumberBox.MaxValue = new decimal( new int[] {
            999999,
            0,
            0,
            0} );
            this._stringAreaSizeIntEndNumberBox.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this._stringAreaSizeIntEndNumberBox.Name = "_stringAreaSizeIntEndNumberBox";
            this._stringAreaSizeIntEndNumberBox.NeedFill = false;
            this._stringAreaSizeIntEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringAreaSizeIntEndNumberBox.ReadOnly = false;
            this._stringAreaSizeIntEndNumberBox.Size = new System.Drawing.Size( 140, 23 );
            this._stringAreaSizeIntEndNumberBox.Step = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this._stringAreaSizeIntEndNumberBox.TabIndex = 7;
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
            this._stringPriceintrubBeginNumberBox.Location = new System.Drawing.Point( 424, 45 );
            this._stringPriceintrubBeginNumberBox.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringPriceintrubBeginNumberBox.MaxValue = new decimal( new int[] {
            -727379969,
            232,
            0,
            0} );
            this._stringPriceintrubBeginNumberBox.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this._stringPriceintrubBeginNumberBox.Name = "_stringPriceintrubBeginNumberBox";
            this._stringPriceintrubBeginNumberBox.NeedFill = false;
            this._stringPriceintrubBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringPriceintrubBeginNumberBox.ReadOnly = false;
            this._stringPriceintrubBeginNumberBox.Size = new System.Drawing.Size( 260, 23 );
            this._stringPriceintrubBeginNumberBox.Step = new decimal( new int[] {
            1000,
            0,
            0,
            0} );
            this._stringPriceintrubBeginNumberBox.TabIndex = 10;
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
            this._stringPriceintrubEndNumberBox.Location = new System.Drawing.Point( 684, 45 );
            this._stringPriceintrubEndNumberBox.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringPriceintrubEndNumberBox.MaxValue = new decimal( new int[] {
            -727379969,
            232,
            0,
            0} );
            this._stringPriceintrubEndNumberBox.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this._stringPriceintrubEndNumberBox.Name = "_stringPriceintrubEndNumberBox";
            this._stringPriceintrubEndNumberBox.NeedFill = false;
            this._stringPriceintrubEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringPriceintrubEndNumberBox.ReadOnly = false;
            this._stringPriceintrubEndNumberBox.Size = new System.Drawing.Size( 140, 23 );
            this._stringPriceintrubEndNumberBox.Step = new decimal( new int[] {
            1000,
            0,
            0,
            0} );
            this._stringPriceintrubEndNumberBox.TabIndex = 11;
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
            this._stringPriceintusdBeginNumberBox.Location = new System.Drawing.Point( 424, 70 );
            this._stringPriceintusdBeginNumberBox.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringPriceintusdBeginNumberBox.MaxValue = new decimal( new int[] {
            -727379969,
            232,
            0,
            0} );
            this._stringPriceintusdBeginNumberBox.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this._stringPriceintusdBeginNumberBox.Name = "_stringPriceintusdBeginNumberBox";
            this._stringPriceintusdBeginNumberBox.NeedFill = false;
            this._stringPriceintusdBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringPriceintusdBeginNumberBox.ReadOnly = false;
            this._stringPriceintusdBeginNumberBox.Size = new System.Drawing.Size( 260, 23 );
            this._stringPriceintusdBeginNumberBox.Step = new decimal( new int[] {
            50,
            0,
            0,
            0} );
            this._stringPriceintusdBeginNumberBox.TabIndex = 12;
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
            this._stringPriceintusdEndNumberBox.Location = new System.Drawing.Point( 684, 70 );
            this._stringPriceintusdEndNumberBox.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringPriceintusdEndNumberBox.MaxValue = new decimal( new int[] {
            -727379969,
            232,
            0,
            0} );
            this._stringPriceintusdEndNumberBox.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this._stringPriceintusdEndNumberBox.Name = "_stringPriceintusdEndNumberBox";
            this._stringPriceintusdEndNumberBox.NeedFill = false;
            this._stringPriceintusdEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringPriceintusdEndNumberBox.ReadOnly = false;
            this._stringPriceintusdEndNumberBox.Size = new System.Drawing.Size( 140, 23 );
            this._stringPriceintusdEndNumberBox.Step = new decimal( new int[] {
            50,
            0,
            0,
            0} );
            this._stringPriceintusdEndNumberBox.TabIndex = 13;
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
            this._stringPriceinteurBeginNumberBox.Location = new System.Drawing.Point( 424, 95 );
            this._stringPriceinteurBeginNumberBox.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringPriceinteurBeginNumberBox.MaxValue = new decimal( new int[] {
            -727379969,
            232,
            0,
            0} );
            this._stringPriceinteurBeginNumberBox.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this._stringPriceinteurBeginNumberBox.Name = "_stringPriceinteurBeginNumberBox";
            this._stringPriceinteurBeginNumberBox.NeedFill = false;
            this._stringPriceinteurBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringPriceinteurBeginNumberBox.ReadOnly = false;
            this._stringPriceinteurBeginNumberBox.Size = new System.Drawing.Size( 260, 23 );
            this._stringPriceinteurBeginNumberBox.Step = new decimal( new int[] {
            50,
            0,
            0,
            0} );
            this._stringPriceinteurBeginNumberBox.TabIndex = 14;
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
            this._stringPriceinteurEndNumberBox.Location = new System.Drawing.Point( 684, 95 );
            this._stringPriceinteurEndNumberBox.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringPriceinteurEndNumberBox.MaxValue = new decimal( new int[] {
            -727379969,
            232,
            0,
            0} );
            this._stringPriceinteurEndNumberBox.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this._stringPriceinteurEndNumberBox.Name = "_stringPriceinteurEndNumberBox";
            this._stringPriceinteurEndNumberBox.NeedFill = false;
            this._stringPriceinteurEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringPriceinteurEndNumberBox.ReadOnly = false;
            this._stringPriceinteurEndNumberBox.Size = new System.Drawing.Size( 140, 23 );
            this._stringPriceinteurEndNumberBox.Step = new decimal( new int[] {
            50,
            0,
            0,
            0} );
            this._stringPriceinteurEndNumberBox.TabIndex = 15;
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
            this._stringModDateBeginDateTimePicker.Location = new System.Drawing.Point( 424, 120 );
            this._stringModDateBeginDateTimePicker.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringModDateBeginDateTimePicker.Name = "_stringModDateBeginDateTimePicker";
            this._stringModDateBeginDateTimePicker.NeedFill = false;
            this._stringModDateBeginDateTimePicker.ReadOnly = false;
            this._stringModDateBeginDateTimePicker.Size = new System.Drawing.Size( 260, 23 );
            this._stringModDateBeginDateTimePicker.TabIndex = 16;
            this._stringModDateBeginDateTimePicker.Value = new System.DateTime( 2009, 9, 30, 0, 0, 0, 0 );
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
            this._stringModDateEndDateTimePicker.Location = new System.Drawing.Point( 684, 120 );
            this._stringModDateEndDateTimePicker.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringModDateEndDateTimePicker.Name = "_stringModDateEndDateTimePicker";
            this._stringModDateEndDateTimePicker.NeedFill = false;
            this._stringModDateEndDateTimePicker.ReadOnly = false;
            this._stringModDateEndDateTimePicker.Size = new System.Drawing.Size( 140, 23 );
            this._stringModDateEndDateTimePicker.TabIndex = 17;
            this._stringModDateEndDateTimePicker.Value = new System.DateTime( 2009, 9, 30, 0, 0, 0, 0 );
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
            this._noticeidNumberBox.Location = new System.Drawing.Point( 424, 170 );
            this._noticeidNumberBox.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._noticeidNumberBox.MaxValue = new decimal( new int[] {
            -1,
            -1,
            -1,
            0} );
            this._noticeidNumberBox.MinValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this._noticeidNumberBox.Name = "_noticeidNumberBox";
            this._noticeidNumberBox.NeedFill = false;
            this._noticeidNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._noticeidNumberBox.ReadOnly = false;
            this._noticeidNumberBox.Size = new System.Drawing.Size( 400, 23 );
            this._noticeidNumberBox.Step = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this._noticeidNumberBox.TabIndex = 19;
            // 
            // _noticeContactInfoTextBox
            // 
            this._noticeContactInfoTextBox.Caption = "Контакты";
            this._noticeContactInfoTextBox.CaptionWidth = 150;
            this._noticeContactInfoTextBox.ColumnName = "Notice_ContactInfo";
            this._noticeContactInfoTextBox.ColumnRusName = "Контакты";
            this._noticeContactInfoTextBox.ControlTabStop = true;
            this._noticeContactInfoTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._noticeContactInfoTextBox.Location = new System.Drawing.Point( 424, 145 );
            this._noticeContactInfoTextBox.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._noticeContactInfoTextBox.MaxLength = 32767;
            this._noticeContactInfoTextBox.MultiLine = false;
            this._noticeContactInfoTextBox.Name = "_noticeContactInfoTextBox";
            this._noticeContactInfoTextBox.NeedFill = false;
            this._noticeContactInfoTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._noticeContactInfoTextBox.PasswordChar = '\0';
            this._noticeContactInfoTextBox.ReadOnly = false;
            this._noticeContactInfoTextBox.Size = new System.Drawing.Size( 400, 23 );
            this._noticeContactInfoTextBox.TabIndex = 18;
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
            this._sourceNameComboBox.Location = new System.Drawing.Point( 424, 20 );
            this._sourceNameComboBox.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._sourceNameComboBox.MaxLength = 32767;
            this._sourceNameComboBox.Name = "_sourceNameComboBox";
            this._sourceNameComboBox.NeedFill = false;
            this._sourceNameComboBox.ReadOnly = false;
            this._sourceNameComboBox.SelectedIndex = -1;
            this._sourceNameComboBox.Size = new System.Drawing.Size( 400, 23 );
            this._sourceNameComboBox.TabIndex = 9;
            this._sourceNameComboBox.Value = null;
            this._sourceNameComboBox.ValueText = "";
            // 
            // _stringMODistrictLocationControl
            // 
            this._stringMODistrictLocationControl.Caption = "Район";
            this._stringMODistrictLocationControl.CaptionWidth = 150;
            this._stringMODistrictLocationControl.ColumnName = "String_District";
            this._stringMODistrictLocationControl.ColumnRusName = "Район";
            this._stringMODistrictLocationControl.ControlMode = RealtyManagers.Setting.FormCollection.FormControl.BaseLocationControl.ControlModeType.Find;
            this._stringMODistrictLocationControl.ControlTabStop = true;
            this._stringMODistrictLocationControl.FilterOperation = velvoVik.DorlarenFilterOperation.InOr;
            this._stringMODistrictLocationControl.Location = new System.Drawing.Point( 7, 70 );
            this._stringMODistrictLocationControl.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringMODistrictLocationControl.MaxLength = 32767;
            this._stringMODistrictLocationControl.MultiLine = false;
            this._stringMODistrictLocationControl.Name = "_stringMODistrictLocationControl";
            this._stringMODistrictLocationControl.NeedFill = false;
            this._stringMODistrictLocationControl.ReadOnly = false;
            this._stringMODistrictLocationControl.Size = new System.Drawing.Size( 400, 23 );
            this._stringMODistrictLocationControl.TabIndex = 2;
            this._stringMODistrictLocationControl.Value = "";
            // 
            // _stringMOTownLocationControl
            // 
            this._stringMOTownLocationControl.Caption = "Населенный пункт";
            this._stringMOTownLocationControl.CaptionWidth = 150;
            this._stringMOTownLocationControl.ColumnName = "String_Urban_District";
            this._stringMOTownLocationControl.ColumnRusName = "Населенный пункт";
            this._stringMOTownLocationControl.ControlMode = RealtyManagers.Setting.FormCollection.FormControl.BaseLocationControl.ControlModeType.Find;
            this._stringMOTownLocationControl.ControlTabStop = true;
            this._stringMOTownLocationControl.FilterOperation = velvoVik.DorlarenFilterOperation.InOr;
            this._stringMOTownLocationControl.Location = new System.Drawing.Point( 7, 95 );
            this._stringMOTownLocationControl.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringMOTownLocationControl.MaxLength = 32767;
            this._stringMOTownLocationControl.MultiLine = false;
            this._stringMOTownLocationControl.Name = "_stringMOTownLocationControl";
            this._stringMOTownLocationControl.NeedFill = false;
            this._stringMOTownLocationControl.ReadOnly = false;
            this._stringMOTownLocationControl.Size = new System.Drawing.Size( 400, 23 );
            this._stringMOTownLocationControl.TabIndex = 3;
            this._stringMOTownLocationControl.Value = "";
            // 
            // _stringHighwayLocationControl
            // 
            this._stringHighwayLocationControl.Caption = "Шоссе или направление";
            this._stringHighwayLocationControl.CaptionWidth = 150;
            this._stringHighwayLocationControl.ColumnName = "String_Highway";
            this._stringHighwayLocationControl.ColumnRusName = "Шоссе или направление";
            this._stringHighwayLocationControl.ControlMode = RealtyManagers.Setting.FormCollection.FormControl.BaseLocationControl.ControlModeType.Find;
            this._stringHighwayLocationControl.ControlTabStop = true;
            this._stringHighwayLocationControl.FilterOperation = velvoVik.DorlarenFilterOperation.InOr;
            this._stringHighwayLocationControl.Location = new System.Drawing.Point( 7, 45 );
            this._stringHighwayLocationControl.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringHighwayLocationControl.MaxLength = 32767;
            this._stringHighwayLocationControl.MultiLine = false;
            this._stringHighwayLocationControl.Name = "_stringHighwayLocationControl";
            this._stringHighwayLocationControl.NeedFill = false;
            this._stringHighwayLocationControl.ReadOnly = false;
            this._stringHighwayLocationControl.Size = new System.Drawing.Size( 400, 23 );
            this._stringHighwayLocationControl.TabIndex = 1;
            this._stringHighwayLocationControl.Value = "";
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
            this._stringAreaSizeTypeComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringAreaSizeTypeComboBox.Location = new System.Drawing.Point( 7, 170 );
            this._stringAreaSizeTypeComboBox.MaximumSize = new System.Drawing.Size( 9999999, 23 );
            this._stringAreaSizeTypeComboBox.MaxLength = 150;
            this._stringAreaSizeTypeComboBox.Name = "_stringAreaSizeTypeComboBox";
            this._stringAreaSizeTypeComboBox.NeedFill = false;
            this._stringAreaSizeTypeComboBox.ReadOnly = false;
            this._stringAreaSizeTypeComboBox.SelectedIndex = -1;
            this._stringAreaSizeTypeComboBox.Size = new System.Drawing.Size( 400, 23 );
            this._stringAreaSizeTypeComboBox.TabIndex = 8;
            this._stringAreaSizeTypeComboBox.Value = null;
            this._stringAreaSizeTypeComboBox.ValueText = "";
            // 
            // FindFormRubr100032
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.ClientSize = new System.Drawing.Size( 862, 263 );
            this.Name = "FindFormRubr100032";
            this._gbFind.ResumeLayout( false );
            this._dialogPanel.ResumeLayout( false );
            this.ResumeLayout( false );

        }
        #endregion
    }
}
