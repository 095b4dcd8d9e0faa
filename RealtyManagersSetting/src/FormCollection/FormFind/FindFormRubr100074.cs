/*
 * Builds a dialog where the user sets search criteria for notices, on top of the FindForm base.
 * The constructor creates the controls, fills the three combo boxes from reference lists, then
 * loads values from the given filter into them. Each control is bound to a database column through
 * ColumnName and carries a FilterOperation. The area and date ranges use two controls on one
 * column, one with GreaterOrEqual and one with LessOrEqual. The other fields use In, except the
 * identifier, which uses Equal.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RealtyCommon;
using velvoVik.Grid;
using RealtyManagers.Setting.DictionaryCollection;

namespace RealtyManagers.Setting.FormCollection.FormFind
{
    /// <summary>
    /// Форма задания критериев поиска объявлений 
    /// </summary> 

    public class FindFormRubr100074 : FindForm
    {
        /// <summary>
        /// Необходимая переменная конструктора.
        /// </summary> 
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Вид
        /// </summary>
        private RealtyCommon.Controls.RealtyComboBox _stringApartmComboBox;

        /// <summary>
        /// Страна
        /// </summary>
        private RealtyCommon.Controls.RealtyTextBox _stringRegionTextBox;

        /// <summary>
        /// Город
        /// </summary>
        private RealtyCommon.Controls.RealtyTextBox _stringTownTextBox;

        /// <summary>
        /// Общая площадь
        /// </summary>
        private RealtyCommon.Controls.RealtyNumberBox _stringTotalAreaintBeginNumberBox;		/// Общая площадь

        /// <summary>
        /// Upper bound of the area range: same column as the start box, with LessOrEqual. Either
        /// box may stay empty, leaving that side of the range open.
        /// </summary>
        private RealtyCommon.Controls.RealtyNumberBox _stringTotalAreaintEndNumberBox;
        /// <summary>
        /// Тип сделки
        /// </summary>
        private RealtyCommon.Controls.RealtyComboBox _stringTypeBargainComboBox;

        /// <summary>
        /// Дата модификации
        /// </summary>
        private RealtyCommon.Controls.RealtyDateTimePicker _stringModDateBeginDateTimePicker;
        /// <summary>
        /// Upper bound of the date-changed range on the same column as the start picker; either end
        /// may be empty.
        /// </summary>
        private RealtyCommon.Controls.RealtyDateTimePicker _stringModDateEndDateTimePicker;

        /// <summary>
        /// Matched exactly (Equal) as a Long, unlike the other fields.
        /// </summary>
        private RealtyCommon.Controls.RealtyNumberBox _noticeidNumberBox;
        /// <summary>
        /// Free-text contacts criterion on the Notice_ContactInfo column with the In operation;
        /// unlike the combo boxes it gets no reference list.
        /// </summary>
        private RealtyCommon.Controls.RealtyTextBox _noticeContactInfoTextBox;
        /// <summary>
        /// Source criterion on the Source_type column; it is not editable and may stay empty, so
        /// only items from its reference list can be chosen.
        /// </summary>
        private RealtyCommon.Controls.RealtyComboBox _sourceNameComboBox;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="text">Текст заголовка</param>
        /// <param name="dictionryCollection">Коллекция словарей</param>
        /// <param name="filter"></param>
        public FindFormRubr100074(string text, RealtyDictionaryCollectionList dictionryCollection, DorlarenDataFilter filter)
            : base(dictionryCollection)
        {

            // Must run first: the controls used below stay null until this creates them.
            InitializeComponent();
            // The caller supplies the window title, since InitializeComponent sets no Text for the
            // form.
            Text = text;

            // Each combo box gets its choice list from reference data by the number given;
            // changing a number changes the list.
            _stringApartmComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(2));
            // The deal-type list backs the String_Type_Bargain column.
            _stringTypeBargainComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(16));
            // The source list backs the Source_type column.
            _sourceNameComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(20));

            // Runs after the lists are filled, so values from the filter can be matched against
            // the combo box items.
            SetControlsFromFilter(filter);

        }

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds non-visual components.
            if (disposing && (components != null))
            {
                // Releases any non-visual components the designer registered in the container.
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form can release its own
            // resources in both cases.
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary> 
        private void InitializeComponent()
        {
            _stringApartmComboBox = new RealtyCommon.Controls.RealtyComboBox();
            _stringRegionTextBox = new RealtyCommon.Controls.RealtyTextBox();
            _stringTownTextBox = new RealtyCommon.Controls.RealtyTextBox();
            _stringTotalAreaintBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringTotalAreaintEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringTypeBargainComboBox = new RealtyCommon.Controls.RealtyComboBox();
            _stringModDateBeginDateTimePicker = new RealtyCommon.Controls.RealtyDateTimePicker();
            _stringModDateEndDateTimePicker = new RealtyCommon.Controls.RealtyDateTimePicker();
            _noticeidNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _noticeContactInfoTextBox = new RealtyCommon.Controls.RealtyTextBox();
            _sourceNameComboBox = new RealtyCommon.Controls.RealtyComboBox();
            _gbFind.SuspendLayout();
            _dialogPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gbFind
            // 
            _gbFind.Controls.Add(this._sourceNameComboBox);
            _gbFind.Controls.Add(this._noticeContactInfoTextBox);
            _gbFind.Controls.Add(this._stringApartmComboBox);
            _gbFind.Controls.Add(this._stringRegionTextBox);
            _gbFind.Controls.Add(this._stringTownTextBox);
            _gbFind.Controls.Add(this._stringTotalAreaintBeginNumberBox);
            _gbFind.Controls.Add(this._stringTotalAreaintEndNumberBox);
            _gbFind.Controls.Add(this._stringTypeBargainComboBox);
            _gbFind.Controls.Add(this._stringModDateBeginDateTimePicker);
            _gbFind.Controls.Add(this._stringModDateEndDateTimePicker);
            _gbFind.Controls.Add(this._noticeidNumberBox);
            _gbFind.Size = new System.Drawing.Size(414, 253);
            // 
            // _dialogPanel
            // 
            _dialogPanel.Size = new System.Drawing.Size(418, 257);
            // 
            // _bottomPanel
            // 
            _bottomPanel.Location = new System.Drawing.Point(12, 269);
            _bottomPanel.Size = new System.Drawing.Size(418, 35);
            // 
            // _stringApartmComboBox
            // 
            _stringApartmComboBox.CanBeNull = true;
            _stringApartmComboBox.CanEdit = false;
            _stringApartmComboBox.Caption = "Объект";
            _stringApartmComboBox.CaptionWidth = 150;
            _stringApartmComboBox.ColumnName = "String_Apartm";
            _stringApartmComboBox.ColumnRusName = "Объект";
            _stringApartmComboBox.ControlTabStop = true;
            _stringApartmComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            _stringApartmComboBox.Location = new System.Drawing.Point(7, 20);
            _stringApartmComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringApartmComboBox.MaxLength = 32767;
            _stringApartmComboBox.Name = "_stringApartmComboBox";
            _stringApartmComboBox.NeedFill = false;
            _stringApartmComboBox.ReadOnly = false;
            _stringApartmComboBox.SelectedIndex = -1;
            _stringApartmComboBox.Size = new System.Drawing.Size(400, 23);
            _stringApartmComboBox.TabIndex = 0;
            _stringApartmComboBox.Value = null;
            _stringApartmComboBox.ValueText = "";
            // 
            // _stringRegionTextBox
            // 
            _stringRegionTextBox.Caption = "Страна";
            _stringRegionTextBox.CaptionWidth = 150;
            _stringRegionTextBox.ColumnName = "String_Region";
            _stringRegionTextBox.ColumnRusName = "Страна";
            _stringRegionTextBox.ControlTabStop = true;
            _stringRegionTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            _stringRegionTextBox.Location = new System.Drawing.Point(7, 70);
            _stringRegionTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringRegionTextBox.MaxLength = 32767;
            _stringRegionTextBox.MultiLine = false;
            _stringRegionTextBox.Name = "_stringRegionTextBox";
            _stringRegionTextBox.NeedFill = false;
            _stringRegionTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            _stringRegionTextBox.PasswordChar = '\0';
            _stringRegionTextBox.ReadOnly = false;
            _stringRegionTextBox.Size = new System.Drawing.Size(400, 23);
            _stringRegionTextBox.TabIndex = 2;
            _stringRegionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            _stringRegionTextBox.Value = "";
            // 
            // _stringTownTextBox
            // 
            _stringTownTextBox.Caption = "Город";
            _stringTownTextBox.CaptionWidth = 150;
            _stringTownTextBox.ColumnName = "String_Town";
            _stringTownTextBox.ColumnRusName = "Город";
            _stringTownTextBox.ControlTabStop = true;
            _stringTownTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            _stringTownTextBox.Location = new System.Drawing.Point(7, 95);
            _stringTownTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringTownTextBox.MaxLength = 32767;
            _stringTownTextBox.MultiLine = false;
            _stringTownTextBox.Name = "_stringTownTextBox";
            _stringTownTextBox.NeedFill = false;
            _stringTownTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            _stringTownTextBox.PasswordChar = '\0';
            _stringTownTextBox.ReadOnly = false;
            _stringTownTextBox.Size = new System.Drawing.Size(400, 23);
            _stringTownTextBox.TabIndex = 3;
            _stringTownTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            _stringTownTextBox.Value = "";
            // 
            // _stringTotalAreaintBeginNumberBox
            // 
            _stringTotalAreaintBeginNumberBox.CanBeNull = true;
            _stringTotalAreaintBeginNumberBox.Caption = "Общая площадь от";
            _stringTotalAreaintBeginNumberBox.CaptionWidth = 150;
            _stringTotalAreaintBeginNumberBox.ColumnName = "String_TotalArea_int";
            _stringTotalAreaintBeginNumberBox.ColumnRusName = "Общая площадь";
            _stringTotalAreaintBeginNumberBox.ControlTabStop = true;
            _stringTotalAreaintBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            _stringTotalAreaintBeginNumberBox.Location = new System.Drawing.Point(7, 120);
            _stringTotalAreaintBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringTotalAreaintBeginNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            _stringTotalAreaintBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringTotalAreaintBeginNumberBox.Name = "_stringTotalAreaintBeginNumberBox";
            _stringTotalAreaintBeginNumberBox.NeedFill = false;
            _stringTotalAreaintBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            _stringTotalAreaintBeginNumberBox.ReadOnly = false;
            _stringTotalAreaintBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            _stringTotalAreaintBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringTotalAreaintBeginNumberBox.TabIndex = 4;
            // 
            // _stringTotalAreaintEndNumberBox
            // 
            _stringTotalAreaintEndNumberBox.CanBeNull = true;
            _stringTotalAreaintEndNumberBox.Caption = "  до";
            _stringTotalAreaintEndNumberBox.CaptionWidth = 30;
            _stringTotalAreaintEndNumberBox.ColumnName = "String_TotalArea_int";
            _stringTotalAreaintEndNumberBox.ColumnRusName = "Общая площадь";
            _stringTotalAreaintEndNumberBox.ControlTabStop = true;
            _stringTotalAreaintEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            _stringTotalAreaintEndNumberBox.Location = new System.Drawing.Point(267, 120);
            _stringTotalAreaintEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringTotalAreaintEndNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            _stringTotalAreaintEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringTotalAreaintEndNumberBox.Name = "_stringTotalAreaintEndNumberBox";
            _stringTotalAreaintEndNumberBox.NeedFill = false;
            _stringTotalAreaintEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            _stringTotalAreaintEndNumberBox.ReadOnly = false;
            _stringTotalAreaintEndNumberBox.Size = new System.Drawing.Size(140, 23);
            _stringTotalAreaintEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringTotalAreaintEndNumberBox.TabIndex = 5;
            // 
            // _stringTypeBargainComboBox
            // 
            _stringTypeBargainComboBox.CanBeNull = true;
            _stringTypeBargainComboBox.CanEdit = false;
            _stringTypeBargainComboBox.Caption = "Тип сделки";
            _stringTypeBargainComboBox.CaptionWidth = 150;
            _stringTypeBargainComboBox.ColumnName = "String_Type_Bargain";
            _stringTypeBargainComboBox.ColumnRusName = "Тип сделки";
            _stringTypeBargainComboBox.ControlTabStop = true;
            _stringTypeBargainComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            _stringTypeBargainComboBox.Location = new System.Drawing.Point(7, 45);
            _stringTypeBargainComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringTypeBargainComboBox.MaxLength = 32767;
            _stringTypeBargainComboBox.Name = "_stringTypeBargainComboBox";
            _stringTypeBargainComboBox.NeedFill = false;
            _stringTypeBargainComboBox.ReadOnly = false;
            _stringTypeBargainComboBox.SelectedIndex = -1;
            _stringTypeBargainComboBox.Size = new System.Drawing.Size(400, 23);
            _stringTypeBargainComboBox.TabIndex = 1;
            _stringTypeBargainComboBox.Value = null;
            _stringTypeBargainComboBox.ValueText = "";
            // 
            // _stringModDateBeginDateTimePicker
            // 
            _stringModDateBeginDateTimePicker.CanBeNull = true;
            _stringModDateBeginDateTimePicker.Caption = "Дата изменения от";
            _stringModDateBeginDateTimePicker.CaptionWidth = 150;
            _stringModDateBeginDateTimePicker.ColumnName = "String_ModDate";
            _stringModDateBeginDateTimePicker.ColumnRusName = "Дата изменения";
            _stringModDateBeginDateTimePicker.ControlTabStop = true;
            _stringModDateBeginDateTimePicker.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            _stringModDateBeginDateTimePicker.Location = new System.Drawing.Point(7, 170);
            _stringModDateBeginDateTimePicker.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringModDateBeginDateTimePicker.Name = "_stringModDateBeginDateTimePicker";
            _stringModDateBeginDateTimePicker.NeedFill = false;
            _stringModDateBeginDateTimePicker.ReadOnly = false;
            _stringModDateBeginDateTimePicker.Size = new System.Drawing.Size(260, 23);
            _stringModDateBeginDateTimePicker.TabIndex = 7;
            _stringModDateBeginDateTimePicker.Value = new System.DateTime(2009, 9, 30, 0, 0, 0, 0);
            // 
            // _stringModDateEndDateTimePicker
            // 
            _stringModDateEndDateTimePicker.CanBeNull = true;
            _stringModDateEndDateTimePicker.Caption = "  до";
            _stringModDateEndDateTimePicker.CaptionWidth = 30;
            _stringModDateEndDateTimePicker.ColumnName = "String_ModDate";
            _stringModDateEndDateTimePicker.ColumnRusName = "Дата изменения";
            _stringModDateEndDateTimePicker.ControlTabStop = true;
            _stringModDateEndDateTimePicker.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            _stringModDateEndDateTimePicker.Location = new System.Drawing.Point(267, 170);
            _stringModDateEndDateTimePicker.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringModDateEndDateTimePicker.Name = "_stringModDateEndDateTimePicker";
            _stringModDateEndDateTimePicker.NeedFill = false;
            _stringModDateEndDateTimePicker.ReadOnly = false;
            _stringModDateEndDateTimePicker.Size = new System.Drawing.Size(140, 23);
            _stringModDateEndDateTimePicker.TabIndex = 8;
            _stringModDateEndDateTimePicker.Value = new System.DateTime(2009, 9, 30, 0, 0, 0, 0);
            // 
            // _noticeidNumberBox
            // 
            _noticeidNumberBox.CanBeNull = true;
            _noticeidNumberBox.Caption = "Идентификатор";
            _noticeidNumberBox.CaptionWidth = 150;
            _noticeidNumberBox.ColumnName = "notice_id";
            _noticeidNumberBox.ColumnRusName = "Идентификатор";
            _noticeidNumberBox.ControlTabStop = true;
            _noticeidNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            _noticeidNumberBox.Location = new System.Drawing.Point(7, 220);
            _noticeidNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _noticeidNumberBox.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            _noticeidNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _noticeidNumberBox.Name = "_noticeidNumberBox";
            _noticeidNumberBox.NeedFill = false;
            _noticeidNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.BigInt;
            _noticeidNumberBox.ReadOnly = false;
            _noticeidNumberBox.Size = new System.Drawing.Size(400, 23);
            _noticeidNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _noticeidNumberBox.TabIndex = 10;
            // 
            // _noticeContactInfoTextBox
            // 
            _noticeContactInfoTextBox.Caption = "Контакты";
            _noticeContactInfoTextBox.CaptionWidth = 150;
            _noticeContactInfoTextBox.ColumnName = "Notice_ContactInfo";
            _noticeContactInfoTextBox.ColumnRusName = "Контакты";
            _noticeContactInfoTextBox.ControlTabStop = true;
            _noticeContactInfoTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            _noticeContactInfoTextBox.Location = new System.Drawing.Point(7, 195);
            _noticeContactInfoTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _noticeContactInfoTextBox.MaxLength = 32767;
            _noticeContactInfoTextBox.MultiLine = false;
            _noticeContactInfoTextBox.Name = "_noticeContactInfoTextBox";
            _noticeContactInfoTextBox.NeedFill = false;
            _noticeContactInfoTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            _noticeContactInfoTextBox.PasswordChar = '\0';
            _noticeContactInfoTextBox.ReadOnly = false;
            _noticeContactInfoTextBox.Size = new System.Drawing.Size(400, 23);
            _noticeContactInfoTextBox.TabIndex = 9;
            _noticeContactInfoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            _noticeContactInfoTextBox.Value = "";
            // 
            // _sourceNameComboBox
            // 
            _sourceNameComboBox.CanBeNull = true;
            _sourceNameComboBox.CanEdit = false;
            _sourceNameComboBox.Caption = "Источник получения";
            _sourceNameComboBox.CaptionWidth = 150;
            _sourceNameComboBox.ColumnName = "Source_type";
            _sourceNameComboBox.ColumnRusName = "Источник получения";
            _sourceNameComboBox.ControlTabStop = true;
            _sourceNameComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            _sourceNameComboBox.Location = new System.Drawing.Point(7, 145);
            _sourceNameComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _sourceNameComboBox.MaxLength = 32767;
            _sourceNameComboBox.Name = "_sourceNameComboBox";
            _sourceNameComboBox.NeedFill = false;
            _sourceNameComboBox.ReadOnly = false;
            _sourceNameComboBox.SelectedIndex = -1;
            _sourceNameComboBox.Size = new System.Drawing.Size(400, 23);
            _sourceNameComboBox.TabIndex = 6;
            _sourceNameComboBox.Value = null;
            _sourceNameComboBox.ValueText = "";
            // 
            // FindFormRubr100074
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(442, 316);
            this.Name = "FindFormRubr100074";
            _gbFind.ResumeLayout(false);
            _dialogPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
