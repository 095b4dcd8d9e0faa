/*
 * Builds a search dialog on top of FindForm by adding fourteen filter controls to the base form's
 * _gbFind group box, each tied to one column through ColumnName and carrying its own
 * FilterOperation. The constructor runs in a fixed order: InitializeComponent creates and lays out
 * the controls, the caption is set, the two combo boxes are filled, and then values are restored
 * from the passed filter. Text and combo fields use In, the identifier box uses Equal, and the
 * price and date pairs share a column. InitializeComponent suspends layout on _gbFind,
 * _dialogPanel and the form while it configures the controls, then resumes without forcing a
 * layout pass.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RealtyCommon.Controls;
using RealtyManagers;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormFind;

namespace RealtyManagers.Setting.FormCollection.FormFind
{
    /// <summary>
    /// Search dialog whose controls each map to one column by ColumnName. Range fields come in
    /// pairs on the same column, with "from" using greater-or-equal and "to" using less-or-equal.
    /// </summary>
    public class FindFormRubr100060 : FindForm
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="dictionryCollection"></param>
        public FindFormRubr100060(string text, RealtyDictionaryCollectionList dictionryCollection, velvoVik.Grid.DorlarenDataFilter filter) : base(dictionryCollection)
        {
            // Must run first, because every control field stays null until this call creates it.
            InitializeComponent();

            // The caption comes only from the caller, because InitializeComponent sets no Text.
            Text = text;
            // _dictionryCollection is read here, so it relies on the base constructor having
            // stored it before this body runs.
            _stringApartmComboBox.AddRange(_dictionryCollection.Apartm.GetDmirItems());
            // Source items are fetched through the RealtyManager singleton with the fixed argument
            // 20, not from the dictionary collection passed in. The combo box therefore shows
            // whatever that call returns when the form is built.
            _sourceNameComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(20));
            // Runs after both combo boxes are filled, so values from the filter can match items
            // that are already in the lists.
            SetControlsFromFilter(filter);
        }

        #region Component Designer generated code

        /// <summary>
        /// Only the managed cleanup depends on disposing; the base call must run either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Guards the case where nothing was ever placed in components, which stays null
                // unless assigned.
                if (components != null)
                {
                    // Disposes the container and whatever it holds. Child controls added to
                    // _gbFind are not in this container.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent does not assign this field, so it stays null, and the null check in
        /// Dispose skips the container cleanup.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Объект.
        /// </summary>
        private RealtyCommon.Controls.RealtyComboBox _stringApartmComboBox;

        /// <summary>
        /// Страна.
        /// </summary>
        private RealtyCommon.Controls.RealtyTextBox _stringRegionTextBox;

        /// <summary>
        /// Город.
        /// </summary>
        private RealtyCommon.Controls.RealtyTextBox _stringTownTextBox;

        /// <summary>
        /// Цена.
        /// </summary>
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceintrubBeginNumberBox;

        /// <summary>
        /// Цена.
        /// </summary>
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceintrubEndNumberBox;

        /// <summary>
        /// Цена.
        /// </summary>
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceintusdBeginNumberBox;

        /// <summary>
        /// Цена.
        /// </summary>
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceintusdEndNumberBox;

        /// <summary>
        /// Цена.
        /// </summary>
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceinteurBeginNumberBox;

        /// <summary>
        /// Цена.
        /// </summary>
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceinteurEndNumberBox;

        /// <summary>
        /// Дата изменения.
        /// </summary>
        private RealtyCommon.Controls.RealtyDateTimePicker _stringModDateBeginDateTimePicker;

        /// <summary>
        /// Дата изменения.
        /// </summary>
        private RealtyCommon.Controls.RealtyDateTimePicker _stringModDateEndDateTimePicker;

        /// <summary>
        /// Ид предложения.
        /// </summary>
        private RealtyCommon.Controls.RealtyNumberBox _noticeidNumberBox;

        /// <summary>
        /// Контактная информация.
        /// </summary>
        private RealtyCommon.Controls.RealtyTextBox _noticeContactInfoTextBox;

        /// <summary>
        /// Источник объявления
        /// </summary>
        private RealtyCommon.Controls.RealtyComboBox _sourceNameComboBox;
        #endregion

        /// <summary>
        /// Инициализация компонентов
        /// </summary>
        private void InitializeComponent()
        {
            this._stringApartmComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringRegionTextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._stringTownTextBox = new RealtyCommon.Controls.RealtyTextBox();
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
            this._gbFind.SuspendLayout();
            this._dialogPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gbFind
            // 
            this._gbFind.Controls.Add(this._sourceNameComboBox);
            this._gbFind.Controls.Add(this._noticeContactInfoTextBox);
            this._gbFind.Controls.Add(this._stringApartmComboBox);
            this._gbFind.Controls.Add(this._stringRegionTextBox);
            this._gbFind.Controls.Add(this._stringTownTextBox);
            this._gbFind.Controls.Add(this._stringPriceintrubBeginNumberBox);
            this._gbFind.Controls.Add(this._stringPriceintrubEndNumberBox);
            this._gbFind.Controls.Add(this._stringPriceintusdBeginNumberBox);
            this._gbFind.Controls.Add(this._stringPriceintusdEndNumberBox);
            this._gbFind.Controls.Add(this._stringPriceinteurBeginNumberBox);
            this._gbFind.Controls.Add(this._stringPriceinteurEndNumberBox);
            this._gbFind.Controls.Add(this._stringModDateBeginDateTimePicker);
            this._gbFind.Controls.Add(this._stringModDateEndDateTimePicker);
            this._gbFind.Controls.Add(this._noticeidNumberBox);
            this._gbFind.Size = new System.Drawing.Size(414, 277);
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Size = new System.Drawing.Size(418, 281);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Location = new System.Drawing.Point(12, 293);
            this._bottomPanel.Size = new System.Drawing.Size(418, 35);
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
            // 
            // _stringRegionTextBox
            // 
            this._stringRegionTextBox.Caption = "Страна ";
            this._stringRegionTextBox.CaptionWidth = 150;
            this._stringRegionTextBox.ColumnName = "String_Region";
            this._stringRegionTextBox.ColumnRusName = "Страна ";
            this._stringRegionTextBox.ControlTabStop = true;
            this._stringRegionTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringRegionTextBox.Location = new System.Drawing.Point(7, 45);
            this._stringRegionTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringRegionTextBox.MaxLength = 32767;
            this._stringRegionTextBox.MultiLine = false;
            this._stringRegionTextBox.Name = "_stringRegionTextBox";
            this._stringRegionTextBox.NeedFill = false;
            this._stringRegionTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringRegionTextBox.PasswordChar = '\0';
            this._stringRegionTextBox.ReadOnly = false;
            this._stringRegionTextBox.Size = new System.Drawing.Size(400, 23);
            this._stringRegionTextBox.TabIndex = 1;
            this._stringRegionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringRegionTextBox.Value = "";
            // 
            // _stringTownTextBox
            // 
            this._stringTownTextBox.Caption = "Город";
            this._stringTownTextBox.CaptionWidth = 150;
            this._stringTownTextBox.ColumnName = "String_Town";
            this._stringTownTextBox.ColumnRusName = "Город";
            this._stringTownTextBox.ControlTabStop = true;
            this._stringTownTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringTownTextBox.Location = new System.Drawing.Point(7, 70);
            this._stringTownTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringTownTextBox.MaxLength = 32767;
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
            this._stringPriceintrubBeginNumberBox.Location = new System.Drawing.Point(7, 120);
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
            this._stringPriceintrubBeginNumberBox.TabIndex = 4;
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
            this._stringPriceintrubEndNumberBox.Location = new System.Drawing.Point(267, 120);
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
            this._stringPriceintrubEndNumberBox.TabIndex = 5;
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
            this._stringPriceintusdBeginNumberBox.Location = new System.Drawing.Point(7, 145);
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
            this._stringPriceintusdBeginNumberBox.TabIndex = 6;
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
            this._stringPriceintusdEndNumberBox.Location = new System.Drawing.Point(267, 145);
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
            this._stringPriceintusdEndNumberBox.TabIndex = 7;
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
            this._stringPriceinteurBeginNumberBox.Location = new System.Drawing.Point(7, 170);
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
            this._stringPriceinteurBeginNumberBox.TabIndex = 8;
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
            this._stringPriceinteurEndNumberBox.Location = new System.Drawing.Point(267, 170);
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
            this._stringPriceinteurEndNumberBox.TabIndex = 9;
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
            this._stringModDateBeginDateTimePicker.Location = new System.Drawing.Point(7, 195);
            this._stringModDateBeginDateTimePicker.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringModDateBeginDateTimePicker.Name = "_stringModDateBeginDateTimePicker";
            this._stringModDateBeginDateTimePicker.NeedFill = false;
            this._stringModDateBeginDateTimePicker.ReadOnly = false;
            this._stringModDateBeginDateTimePicker.Size = new System.Drawing.Size(260, 23);
            this._stringModDateBeginDateTimePicker.TabIndex = 10;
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
            this._stringModDateEndDateTimePicker.Location = new System.Drawing.Point(267, 195);
            this._stringModDateEndDateTimePicker.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringModDateEndDateTimePicker.Name = "_stringModDateEndDateTimePicker";
            this._stringModDateEndDateTimePicker.NeedFill = false;
            this._stringModDateEndDateTimePicker.ReadOnly = false;
            this._stringModDateEndDateTimePicker.Size = new System.Drawing.Size(140, 23);
            this._stringModDateEndDateTimePicker.TabIndex = 11;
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
            this._noticeidNumberBox.Location = new System.Drawing.Point(7, 245);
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
            this._noticeidNumberBox.TabIndex = 13;
            // 
            // _noticeContactInfoTextBox
            // 
            this._noticeContactInfoTextBox.Caption = "Контакты";
            this._noticeContactInfoTextBox.CaptionWidth = 150;
            this._noticeContactInfoTextBox.ColumnName = "Notice_ContactInfo";
            this._noticeContactInfoTextBox.ColumnRusName = "Контакты";
            this._noticeContactInfoTextBox.ControlTabStop = true;
            this._noticeContactInfoTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._noticeContactInfoTextBox.Location = new System.Drawing.Point(7, 220);
            this._noticeContactInfoTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._noticeContactInfoTextBox.MaxLength = 32767;
            this._noticeContactInfoTextBox.MultiLine = false;
            this._noticeContactInfoTextBox.Name = "_noticeContactInfoTextBox";
            this._noticeContactInfoTextBox.NeedFill = false;
            this._noticeContactInfoTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._noticeContactInfoTextBox.PasswordChar = '\0';
            this._noticeContactInfoTextBox.ReadOnly = false;
            this._noticeContactInfoTextBox.Size = new System.Drawing.Size(400, 23);
            this._noticeContactInfoTextBox.TabIndex = 12;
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
            this._sourceNameComboBox.Location = new System.Drawing.Point(7, 95);
            this._sourceNameComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._sourceNameComboBox.MaxLength = 32767;
            this._sourceNameComboBox.Name = "_sourceNameComboBox";
            this._sourceNameComboBox.NeedFill = false;
            this._sourceNameComboBox.ReadOnly = false;
            this._sourceNameComboBox.SelectedIndex = -1;
            this._sourceNameComboBox.Size = new System.Drawing.Size(400, 23);
            this._sourceNameComboBox.TabIndex = 3;
            this._sourceNameComboBox.Value = null;
            this._sourceNameComboBox.ValueText = "";
            // 
            // FindFormRubr100060
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(442, 340);
            this.Name = "FindFormRubr100060";
            this._gbFind.ResumeLayout(false);
            this._dialogPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
