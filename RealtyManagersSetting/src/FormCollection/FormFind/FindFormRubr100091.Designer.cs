using System;
using RealtyCommon.Controls;
using velvoVik;
using velvoVik.Editors;
using velvoVik.Forms;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormControl;
using RealtyManagers.Setting.DictionaryCollection;

namespace RealtyManagers.Setting.FormCollection.FormFind
{
    public class FindFormRubr100091 : FindForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="FindFormRubr100091"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="dictionryCollection">The dictionry collection.</param>
        /// <param name="filter">The filter.</param>
        public FindFormRubr100091(string text, RealtyDictionaryCollectionList dictionryCollection, DorlarenDataFilter filter)
            : base(dictionryCollection)
        {
            InitializeComponent();
            Text = text;
            
            _stringApartmComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(17));

            _stringTypeBargainComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(16));

            _sourceNameComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(20));
            
            SetControlsFromFilter(filter);        
        }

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
            this._stringTotalAreaintBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringTotalAreaintEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._stringTypeBargainComboBox = new RealtyCommon.Controls.RealtyComboBox();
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
            this._stringHouseAdrPopupControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyMoscowStreetControl();
            this.realtyMetroFindControl1 = new RealtyManagers.Setting.FormCollection.FormControl.RealtyMetroControl();
            this._gbFind.SuspendLayout();
            this._dialogPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gbFind
            // 
            this._gbFind.Controls.Add(this._stringHouseAdrPopupControl);
            this._gbFind.Controls.Add(this._sourceNameComboBox);
            this._gbFind.Controls.Add(this._stringApartmComboBox);
            this._gbFind.Controls.Add(this.realtyMetroFindControl1);
            this._gbFind.Controls.Add(this._stringTotalAreaintBeginNumberBox);
            this._gbFind.Controls.Add(this._stringPriceintusdBeginNumberBox);
            this._gbFind.Controls.Add(this._noticeidNumberBox);
            this._gbFind.Controls.Add(this._stringTotalAreaintEndNumberBox);
            this._gbFind.Controls.Add(this._noticeContactInfoTextBox);
            this._gbFind.Controls.Add(this._stringTypeBargainComboBox);
            this._gbFind.Controls.Add(this._stringModDateEndDateTimePicker);
            this._gbFind.Controls.Add(this._stringPriceintrubBeginNumberBox);
            this._gbFind.Controls.Add(this._stringModDateBeginDateTimePicker);
            this._gbFind.Controls.Add(this._stringPriceintrubEndNumberBox);
            this._gbFind.Controls.Add(this._stringPriceinteurEndNumberBox);
            this._gbFind.Controls.Add(this._stringPriceintusdEndNumberBox);
            this._gbFind.Controls.Add(this._stringPriceinteurBeginNumberBox);
            this._gbFind.Size = new System.Drawing.Size(834, 176);
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Size = new System.Drawing.Size(838, 180);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Location = new System.Drawing.Point(12, 192);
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
            this._stringApartmComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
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
            this._stringTotalAreaintBeginNumberBox.Location = new System.Drawing.Point(7, 120);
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
            this._stringTotalAreaintBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringTotalAreaintBeginNumberBox.ReadOnly = false;
            this._stringTotalAreaintBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringTotalAreaintBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringTotalAreaintBeginNumberBox.TabIndex = 4;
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
            this._stringTotalAreaintEndNumberBox.Location = new System.Drawing.Point(267, 120);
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
            this._stringTotalAreaintEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringTotalAreaintEndNumberBox.ReadOnly = false;
            this._stringTotalAreaintEndNumberBox.Size = new System.Drawing.Size(140, 23);
            this._stringTotalAreaintEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringTotalAreaintEndNumberBox.TabIndex = 5;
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
            this._stringTypeBargainComboBox.Location = new System.Drawing.Point(7, 45);
            this._stringTypeBargainComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringTypeBargainComboBox.MaxLength = 32767;
            this._stringTypeBargainComboBox.Name = "_stringTypeBargainComboBox";
            this._stringTypeBargainComboBox.NeedFill = false;
            this._stringTypeBargainComboBox.ReadOnly = false;
            this._stringTypeBargainComboBox.SelectedIndex = -1;
            this._stringTypeBargainComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringTypeBargainComboBox.TabIndex = 1;
            this._stringTypeBargainComboBox.Value = null;
            this._stringTypeBargainComboBox.ValueText = "";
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
            this._stringPriceintrubBeginNumberBox.Location = new System.Drawing.Point(424, 20);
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
            this._stringPriceintrubBeginNumberBox.TabIndex = 7;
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
            this._stringPriceintrubEndNumberBox.Location = new System.Drawing.Point(684, 20);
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
            this._stringPriceintrubEndNumberBox.TabIndex = 8;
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
            this._stringPriceintusdBeginNumberBox.Location = new System.Drawing.Point(424, 45);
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
            this._stringPriceintusdBeginNumberBox.TabIndex = 9;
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
            this._stringPriceintusdEndNumberBox.Location = new System.Drawing.Point(684, 45);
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
            this._stringPriceintusdEndNumberBox.TabIndex = 10;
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
            this._stringPriceinteurBeginNumberBox.Location = new System.Drawing.Point(424, 70);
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
            this._stringPriceinteurBeginNumberBox.TabIndex = 11;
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
            this._stringPriceinteurEndNumberBox.Location = new System.Drawing.Point(684, 70);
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
            this._stringPriceinteurEndNumberBox.TabIndex = 12;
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
            this._stringModDateBeginDateTimePicker.Location = new System.Drawing.Point(424, 95);
            this._stringModDateBeginDateTimePicker.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringModDateBeginDateTimePicker.Name = "_stringModDateBeginDateTimePicker";
            this._stringModDateBeginDateTimePicker.NeedFill = false;
            this._stringModDateBeginDateTimePicker.ReadOnly = false;
            this._stringModDateBeginDateTimePicker.Size = new System.Drawing.Size(260, 23);
            this._stringModDateBeginDateTimePicker.TabIndex = 13;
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
            this._stringModDateEndDateTimePicker.Location = new System.Drawing.Point(684, 95);
            this._stringModDateEndDateTimePicker.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringModDateEndDateTimePicker.Name = "_stringModDateEndDateTimePicker";
            this._stringModDateEndDateTimePicker.NeedFill = false;
            this._stringModDateEndDateTimePicker.ReadOnly = false;
            this._stringModDateEndDateTimePicker.Size = new System.Drawing.Size(140, 23);
            this._stringModDateEndDateTimePicker.TabIndex = 14;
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
            this._noticeidNumberBox.Location = new System.Drawing.Point(424, 145);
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
            this._noticeidNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.BigInt;
            this._noticeidNumberBox.ReadOnly = false;
            this._noticeidNumberBox.Size = new System.Drawing.Size(400, 23);
            this._noticeidNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._noticeidNumberBox.TabIndex = 16;
            // 
            // _noticeContactInfoTextBox
            // 
            this._noticeContactInfoTextBox.Caption = "Контакты";
            this._noticeContactInfoTextBox.CaptionWidth = 150;
            this._noticeContactInfoTextBox.ColumnName = "Notice_ContactInfo";
            this._noticeContactInfoTextBox.ColumnRusName = "Контакты";
            this._noticeContactInfoTextBox.ControlTabStop = true;
            this._noticeContactInfoTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._noticeContactInfoTextBox.Location = new System.Drawing.Point(424, 120);
            this._noticeContactInfoTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._noticeContactInfoTextBox.MaxLength = 32767;
            this._noticeContactInfoTextBox.MultiLine = false;
            this._noticeContactInfoTextBox.Name = "_noticeContactInfoTextBox";
            this._noticeContactInfoTextBox.NeedFill = false;
            this._noticeContactInfoTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._noticeContactInfoTextBox.PasswordChar = '\0';
            this._noticeContactInfoTextBox.ReadOnly = false;
            this._noticeContactInfoTextBox.Size = new System.Drawing.Size(400, 23);
            this._noticeContactInfoTextBox.TabIndex = 15;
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
            this._sourceNameComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._sourceNameComboBox.Location = new System.Drawing.Point(7, 145);
            this._sourceNameComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._sourceNameComboBox.MaxLength = 32767;
            this._sourceNameComboBox.Name = "_sourceNameComboBox";
            this._sourceNameComboBox.NeedFill = false;
            this._sourceNameComboBox.ReadOnly = false;
            this._sourceNameComboBox.SelectedIndex = -1;
            this._sourceNameComboBox.Size = new System.Drawing.Size(400, 23);
            this._sourceNameComboBox.TabIndex = 6;
            this._sourceNameComboBox.Value = null;
            this._sourceNameComboBox.ValueText = "";
            // 
            // _stringHouseAdrPopupControl
            // 
            this._stringHouseAdrPopupControl.Caption = "Улица";
            this._stringHouseAdrPopupControl.CaptionWidth = 150;
            this._stringHouseAdrPopupControl.ColumnName = "String_HouseAdr";
            this._stringHouseAdrPopupControl.ColumnRusName = "Улица";
            this._stringHouseAdrPopupControl.ControlMode = RealtyManagers.Setting.FormCollection.FormControl.BaseLocationControl.ControlModeType.Find;
            this._stringHouseAdrPopupControl.ControlTabStop = true;
            this._stringHouseAdrPopupControl.FilterOperation = velvoVik.DorlarenFilterOperation.InOr;
            this._stringHouseAdrPopupControl.Location = new System.Drawing.Point(7, 95);
            this._stringHouseAdrPopupControl.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringHouseAdrPopupControl.MaxLength = 32767;
            this._stringHouseAdrPopupControl.MultiLine = false;
            this._stringHouseAdrPopupControl.Name = "_stringHouseAdrPopupControl";
            this._stringHouseAdrPopupControl.NeedFill = false;
            this._stringHouseAdrPopupControl.ReadOnly = false;
            this._stringHouseAdrPopupControl.Size = new System.Drawing.Size(400, 23);
            this._stringHouseAdrPopupControl.TabIndex = 3;
            this._stringHouseAdrPopupControl.Value = "";
            // 
            // realtyMetroFindControl1
            // 
            this.realtyMetroFindControl1.Caption = "Метро";
            this.realtyMetroFindControl1.CaptionWidth = 150;
            this.realtyMetroFindControl1.ColumnName = "String_Metro";
            this.realtyMetroFindControl1.ColumnRusName = "Метро";
            this.realtyMetroFindControl1.ControlTabStop = true;
            this.realtyMetroFindControl1.FilterOperation = velvoVik.DorlarenFilterOperation.InOr;
            this.realtyMetroFindControl1.Location = new System.Drawing.Point(7, 70);
            this.realtyMetroFindControl1.MaximumSize = new System.Drawing.Size(9999999, 23);
            this.realtyMetroFindControl1.MaxLength = 32767;
            this.realtyMetroFindControl1.MinimumSize = new System.Drawing.Size(175, 23);
            this.realtyMetroFindControl1.MultiElement = true;
            this.realtyMetroFindControl1.MultiLine = false;
            this.realtyMetroFindControl1.Name = "realtyMetroFindControl1";
            this.realtyMetroFindControl1.NeedFill = false;
            this.realtyMetroFindControl1.ReadOnly = false;
            this.realtyMetroFindControl1.Size = new System.Drawing.Size(400, 23);
            this.realtyMetroFindControl1.TabIndex = 2;
            this.realtyMetroFindControl1.Value = "";
            // 
            // FindFormRubr100091
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(862, 239);
            this.Name = "FindFormRubr100091";
            this._gbFind.ResumeLayout(false);
            this._dialogPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Состояние комбобокса объекта
        /// </summary>
        RealtyCommon.Controls.RealtyComboBox _stringApartmComboBox;
        /// <summary>
        /// Общая площадь по полю 1
        /// </summary>
        RealtyCommon.Controls.RealtyNumberBox _stringTotalAreaintBeginNumberBox;
        /// <summary>
        /// Общая площадь по полю 2
        /// </summary>
        RealtyCommon.Controls.RealtyNumberBox _stringTotalAreaintEndNumberBox;
        /// <summary>
        /// Состояние комбобокса тип сделки
        /// </summary>
        RealtyCommon.Controls.RealtyComboBox _stringTypeBargainComboBox;
        /// <summary>
        /// Цена(руб) по полю 1
        /// </summary>
        RealtyCommon.Controls.RealtyNumberBox _stringPriceintrubBeginNumberBox;
        /// <summary>
        /// Цена(руб) по полю 2
        /// </summary>
        RealtyCommon.Controls.RealtyNumberBox _stringPriceintrubEndNumberBox;
        /// <summary>
        /// Цена(долл) по полю 1
        /// </summary>
        RealtyCommon.Controls.RealtyNumberBox _stringPriceintusdBeginNumberBox;
        /// <summary>
        /// Цена(долл) по полю 2
        /// </summary>
        RealtyCommon.Controls.RealtyNumberBox _stringPriceintusdEndNumberBox;
        /// <summary>
        /// Цена(евро) по полю 1
        /// </summary>
        RealtyCommon.Controls.RealtyNumberBox _stringPriceinteurBeginNumberBox;
        /// <summary>
        /// Цена(евро) по полю 2
        /// </summary>
        RealtyCommon.Controls.RealtyNumberBox _stringPriceinteurEndNumberBox;
        /// <summary>
        /// Дата изменения по полю 1
        /// </summary>
        RealtyCommon.Controls.RealtyDateTimePicker _stringModDateBeginDateTimePicker;
        /// <summary>
        /// Дата изменения по полю 2
        /// </summary>
        RealtyCommon.Controls.RealtyDateTimePicker _stringModDateEndDateTimePicker;
        /// <summary>
        /// Идентификатор
        /// </summary>
        RealtyCommon.Controls.RealtyNumberBox _noticeidNumberBox;
        /// <summary>
        /// Контакты
        /// </summary>
        RealtyCommon.Controls.RealtyTextBox _noticeContactInfoTextBox;
        /// <summary>
        /// Состояние комбобокса источник получения
        /// </summary>
        RealtyCommon.Controls.RealtyComboBox _sourceNameComboBox;
        /// <summary>
        /// Улица
        /// </summary>
        RealtyManagers.Setting.FormCollection.FormControl.RealtyMoscowStreetControl _stringHouseAdrPopupControl;
        /// <summary>
        /// Метро
        /// </summary>
        RealtyManagers.Setting.FormCollection.FormControl.RealtyMetroControl realtyMetroFindControl1;
    }
}
