/*
 * Builds a search dialog for apartment offers in which each control maps one column to one filter
 * operation. The controls come in four kinds: range pairs, InOr lists, Equal check boxes and an
 * Equal identifier box. The constructor lays out the controls and fills the four combo lists, from
 * the passed dictionaries and from RealtyManager reference lists. It then restores values through
 * SetControlsFromFilter and finally calls the object-type handler directly. That handler ties the
 * object-type combo box to the room-count pair, so the pair is editable only for the room value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using RealtyCommon.Controls;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormControl;
using velvoVik.Editors;
using velvoVik.Forms;
using velvoVik.Grid;

namespace RealtyManagers.Setting.FormCollection.FormFind
{
    /// <summary>
    /// Search dialog for apartment offers. Each control carries its column name and filter
    /// operation, and paired "from"/"to" boxes give GreaterOrEqual/LessOrEqual bounds on one
    /// column.
    /// </summary>
    public class FindFormRubr100010 : FindForm
    {
        /// <summary>
        /// The title, the dictionaries and the filter whose values fill the controls are passed in;
        /// the filter is applied only after the lists are loaded.
        /// </summary>
        public FindFormRubr100010(string text, RealtyDictionaryCollectionList dictionryCollection, DorlarenDataFilter filter)
            : base(dictionryCollection)
        {
            // Must run first. It creates every control field used below and subscribes the
            // object-type handler, so later changes to that combo box reach the room-count lock
            // logic.
            InitializeComponent();
            Text = text;
            // The object-type list comes from the passed dictionaries. The next three lists come
            // from the shared RealtyManager instance, looked up by the reference ids given as they
            // stand.
            _stringApartmComboBox.    AddRange(_dictionryCollection.Apartm.GetDmirItems());
            _stringTimeReaComboBox.   AddRange(RealtyManager.Instance.ReferencesGetByIDToText(22));
            _stringHouseTypeComboBox. AddRange(RealtyManager.Instance.ReferencesGetByIDToText(21));
            _sourceNameComboBox.      AddRange(RealtyManager.Instance.ReferencesGetByIDToText(20));
            // The combo boxes are filled first so that values restored from the filter can match
            // existing items.
            SetControlsFromFilter(filter);
            // This runs by hand after the filter is restored, so the room-count boxes' lock state
            // always matches the restored object type. It does not depend on whether restoring the
            // value raised the event. If the restored type is not a plain room, any restored room
            // counts are wiped here.
            _stringApartmComboBox_ComboBoxSelectedIndexChanged(_stringApartmComboBox, new EventArgs());
        }

        /// <summary>
        /// Runs on every selection change of the object-type box and once directly from the
        /// constructor. It compares the box's Value with the dictionary's room value to choose
        /// between unlocking and clearing the pair.
        /// </summary>
        private void _stringApartmComboBox_ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // A null Value (nothing selected) never equals the room value, so an empty choice
            // locks the room-count range too.
            if (_dictionryCollection.Apartm.Room.Value.Equals(_stringApartmComboBox.Value))
            {
                // Both ends of the range unlock together; either end may still stay empty, since
                // CanBeNull is set on both.
                _stringRoomCountIntBeginNumberBox.ReadOnly = _stringRoomCountIntEndNumberBox.ReadOnly = false;
            }
            else
            {
                // The boxes are cleared before they are locked, so hidden, uneditable bounds never
                // stay in the filter once another object type is chosen.
                _stringRoomCountIntBeginNumberBox.Clear();
                // The End box shares its column with the Begin box, so both must be cleared.
                // Otherwise a leftover LessOrEqual bound would still reach the filter while the
                // boxes are locked.
                _stringRoomCountIntEndNumberBox.Clear();
                _stringRoomCountIntBeginNumberBox.ReadOnly = _stringRoomCountIntEndNumberBox.ReadOnly = true;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes the designer components container when present, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            _stringApartmComboBox = new RealtyCommon.Controls.RealtyComboBox();
            _stringRoomCountIntBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringRoomCountIntEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringRoomCountAllIntBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringRoomCountAllIntEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringTimeBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringTimeEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringTimeReaComboBox = new RealtyCommon.Controls.RealtyComboBox();
            _stringTotalAreaintBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringTotalAreaintEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringLivAreaintBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringLivAreaintEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringKitAreaintBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringKitAreaintEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringFloorIntBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringFloorIntEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringFloorAllIntBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringFloorAllIntEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringHouseTypeComboBox = new RealtyCommon.Controls.RealtyComboBox();
            _stringNewBuildCheckBox = new RealtyCommon.Controls.RealtyCheckBox();
            _stringMortgageCheckBox = new RealtyCommon.Controls.RealtyCheckBox();
            _stringPriceintrubBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringPriceintrubEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringPriceintusdBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringPriceintusdEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringPriceinteurBeginNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringPriceinteurEndNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            _stringModDateBeginDateTimePicker = new RealtyCommon.Controls.RealtyDateTimePicker();
            _noticeidNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            realtyMetroFindControl1 = new RealtyManagers.Setting.FormCollection.FormControl.RealtyMetroControl();
            _noticeContactInfoTextBox = new RealtyCommon.Controls.RealtyTextBox();
            _stringModDateEndDateTimePicker = new RealtyCommon.Controls.RealtyDateTimePicker();
            _sourceNameComboBox = new RealtyCommon.Controls.RealtyComboBox();
            _stringHouseAdrPopupControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyMoscowStreetControl();
            _gbFind.SuspendLayout();
            _dialogPanel.SuspendLayout();
            SuspendLayout();
            // 
            // _gbFind
            // 
            _gbFind.Controls.Add(_sourceNameComboBox);
            _gbFind.Controls.Add(_stringModDateEndDateTimePicker);
            _gbFind.Controls.Add(_stringHouseAdrPopupControl);
            _gbFind.Controls.Add(_noticeContactInfoTextBox);
            _gbFind.Controls.Add(realtyMetroFindControl1);
            _gbFind.Controls.Add(_stringApartmComboBox);
            _gbFind.Controls.Add(_stringRoomCountIntBeginNumberBox);
            _gbFind.Controls.Add(_stringRoomCountIntEndNumberBox);
            _gbFind.Controls.Add(_stringRoomCountAllIntBeginNumberBox);
            _gbFind.Controls.Add(_stringRoomCountAllIntEndNumberBox);
            _gbFind.Controls.Add(_stringTimeBeginNumberBox);
            _gbFind.Controls.Add(_stringTimeEndNumberBox);
            _gbFind.Controls.Add(_stringTimeReaComboBox);
            _gbFind.Controls.Add(_stringTotalAreaintBeginNumberBox);
            _gbFind.Controls.Add(_stringTotalAreaintEndNumberBox);
            _gbFind.Controls.Add(_stringLivAreaintBeginNumberBox);
            _gbFind.Controls.Add(_stringLivAreaintEndNumberBox);
            _gbFind.Controls.Add(_stringKitAreaintBeginNumberBox);
            _gbFind.Controls.Add(_stringKitAreaintEndNumberBox);
            _gbFind.Controls.Add(_stringFloorIntBeginNumberBox);
            _gbFind.Controls.Add(_stringFloorIntEndNumberBox);
            _gbFind.Controls.Add(_stringFloorAllIntBeginNumberBox);
            _gbFind.Controls.Add(_stringFloorAllIntEndNumberBox);
            _gbFind.Controls.Add(_stringHouseTypeComboBox);
            _gbFind.Controls.Add(_stringNewBuildCheckBox);
            _gbFind.Controls.Add(_stringMortgageCheckBox);
            _gbFind.Controls.Add(_stringPriceintrubBeginNumberBox);
            _gbFind.Controls.Add(_stringPriceintrubEndNumberBox);
            _gbFind.Controls.Add(_stringPriceintusdBeginNumberBox);
            _gbFind.Controls.Add(_stringPriceintusdEndNumberBox);
            _gbFind.Controls.Add(_stringPriceinteurBeginNumberBox);
            _gbFind.Controls.Add(_stringPriceinteurEndNumberBox);
            _gbFind.Controls.Add(_stringModDateBeginDateTimePicker);
            _gbFind.Controls.Add(_noticeidNumberBox);
            _gbFind.Size = new System.Drawing.Size(834, 330);
            // 
            // _dialogPanel
            // 
            _dialogPanel.Size = new System.Drawing.Size(838, 334);
            // 
            // _bottomPanel
            // 
            _bottomPanel.Location = new System.Drawing.Point(12, 346);
            _bottomPanel.Size = new System.Drawing.Size(838, 35);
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
            _stringApartmComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.InOr;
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
            _stringApartmComboBox.ComboBoxSelectedIndexChanged += new EventHandler(_stringApartmComboBox_ComboBoxSelectedIndexChanged);
            // 
            // _stringRoomCountIntBeginNumberBox
            // 
            _stringRoomCountIntBeginNumberBox.CanBeNull = true;
            _stringRoomCountIntBeginNumberBox.Caption = "Кол-во комнат от";
            _stringRoomCountIntBeginNumberBox.CaptionWidth = 150;
            _stringRoomCountIntBeginNumberBox.ColumnName = "String_Room_Count_Int";
            _stringRoomCountIntBeginNumberBox.ColumnRusName = "Кол-во комнат";
            _stringRoomCountIntBeginNumberBox.ControlTabStop = true;
            _stringRoomCountIntBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            _stringRoomCountIntBeginNumberBox.Location = new System.Drawing.Point(7, 45);
            _stringRoomCountIntBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringRoomCountIntBeginNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            _stringRoomCountIntBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringRoomCountIntBeginNumberBox.Name = "_stringRoomCountIntBeginNumberBox";
            _stringRoomCountIntBeginNumberBox.NeedFill = false;
            _stringRoomCountIntBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringRoomCountIntBeginNumberBox.ReadOnly = false;
            _stringRoomCountIntBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            _stringRoomCountIntBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringRoomCountIntBeginNumberBox.TabIndex = 1;
            // 
            // _stringRoomCountIntEndNumberBox
            // 
            _stringRoomCountIntEndNumberBox.CanBeNull = true;
            _stringRoomCountIntEndNumberBox.Caption = "  до";
            _stringRoomCountIntEndNumberBox.CaptionWidth = 30;
            _stringRoomCountIntEndNumberBox.ColumnName = "String_Room_Count_Int";
            _stringRoomCountIntEndNumberBox.ColumnRusName = "Кол-во комнат";
            _stringRoomCountIntEndNumberBox.ControlTabStop = true;
            _stringRoomCountIntEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            _stringRoomCountIntEndNumberBox.Location = new System.Drawing.Point(267, 45);
            _stringRoomCountIntEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringRoomCountIntEndNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            _stringRoomCountIntEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringRoomCountIntEndNumberBox.Name = "_stringRoomCountIntEndNumberBox";
            _stringRoomCountIntEndNumberBox.NeedFill = false;
            _stringRoomCountIntEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringRoomCountIntEndNumberBox.ReadOnly = false;
            _stringRoomCountIntEndNumberBox.Size = new System.Drawing.Size(140, 23);
            _stringRoomCountIntEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringRoomCountIntEndNumberBox.TabIndex = 2;
            // 
            // _stringRoomCountAllIntBeginNumberBox
            // 
            _stringRoomCountAllIntBeginNumberBox.CanBeNull = true;
            _stringRoomCountAllIntBeginNumberBox.Caption = "Всего комнат от";
            _stringRoomCountAllIntBeginNumberBox.CaptionWidth = 150;
            _stringRoomCountAllIntBeginNumberBox.ColumnName = "String_Room_Count_All_Int";
            _stringRoomCountAllIntBeginNumberBox.ColumnRusName = "Всего комнат";
            _stringRoomCountAllIntBeginNumberBox.ControlTabStop = true;
            _stringRoomCountAllIntBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            _stringRoomCountAllIntBeginNumberBox.Location = new System.Drawing.Point(7, 70);
            _stringRoomCountAllIntBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringRoomCountAllIntBeginNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            _stringRoomCountAllIntBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringRoomCountAllIntBeginNumberBox.Name = "_stringRoomCountAllIntBeginNumberBox";
            _stringRoomCountAllIntBeginNumberBox.NeedFill = false;
            _stringRoomCountAllIntBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringRoomCountAllIntBeginNumberBox.ReadOnly = false;
            _stringRoomCountAllIntBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            _stringRoomCountAllIntBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringRoomCountAllIntBeginNumberBox.TabIndex = 3;
            // 
            // _stringRoomCountAllIntEndNumberBox
            // 
            _stringRoomCountAllIntEndNumberBox.CanBeNull = true;
            _stringRoomCountAllIntEndNumberBox.Caption = "  до";
            _stringRoomCountAllIntEndNumberBox.CaptionWidth = 30;
            _stringRoomCountAllIntEndNumberBox.ColumnName = "String_Room_Count_All_Int";
            _stringRoomCountAllIntEndNumberBox.ColumnRusName = "Всего комнат";
            _stringRoomCountAllIntEndNumberBox.ControlTabStop = true;
            _stringRoomCountAllIntEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            _stringRoomCountAllIntEndNumberBox.Location = new System.Drawing.Point(267, 70);
            _stringRoomCountAllIntEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringRoomCountAllIntEndNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            _stringRoomCountAllIntEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringRoomCountAllIntEndNumberBox.Name = "_stringRoomCountAllIntEndNumberBox";
            _stringRoomCountAllIntEndNumberBox.NeedFill = false;
            _stringRoomCountAllIntEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringRoomCountAllIntEndNumberBox.ReadOnly = false;
            _stringRoomCountAllIntEndNumberBox.Size = new System.Drawing.Size(140, 23);
            _stringRoomCountAllIntEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringRoomCountAllIntEndNumberBox.TabIndex = 4;
            // 
            // _stringTimeBeginNumberBox
            // 
            _stringTimeBeginNumberBox.CanBeNull = true;
            _stringTimeBeginNumberBox.Caption = "Время до метро (минут) от";
            _stringTimeBeginNumberBox.CaptionWidth = 150;
            _stringTimeBeginNumberBox.ColumnName = "String_Time";
            _stringTimeBeginNumberBox.ColumnRusName = "Время до метро (минут)";
            _stringTimeBeginNumberBox.ControlTabStop = true;
            _stringTimeBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            _stringTimeBeginNumberBox.Location = new System.Drawing.Point(7, 145);
            _stringTimeBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringTimeBeginNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            _stringTimeBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringTimeBeginNumberBox.Name = "_stringTimeBeginNumberBox";
            _stringTimeBeginNumberBox.NeedFill = false;
            _stringTimeBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringTimeBeginNumberBox.ReadOnly = false;
            _stringTimeBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            _stringTimeBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringTimeBeginNumberBox.TabIndex = 8;
            // 
            // _stringTimeEndNumberBox
            // 
            _stringTimeEndNumberBox.CanBeNull = true;
            _stringTimeEndNumberBox.Caption = "  до";
            _stringTimeEndNumberBox.CaptionWidth = 30;
            _stringTimeEndNumberBox.ColumnName = "String_Time";
            _stringTimeEndNumberBox.ColumnRusName = "Время до метро (минут)";
            _stringTimeEndNumberBox.ControlTabStop = true;
            _stringTimeEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            _stringTimeEndNumberBox.Location = new System.Drawing.Point(267, 145);
            _stringTimeEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringTimeEndNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            _stringTimeEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringTimeEndNumberBox.Name = "_stringTimeEndNumberBox";
            _stringTimeEndNumberBox.NeedFill = false;
            _stringTimeEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringTimeEndNumberBox.ReadOnly = false;
            _stringTimeEndNumberBox.Size = new System.Drawing.Size(140, 23);
            _stringTimeEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringTimeEndNumberBox.TabIndex = 9;
            // 
            // _stringTimeReaComboBox
            // 
            _stringTimeReaComboBox.CanBeNull = true;
            _stringTimeReaComboBox.CanEdit = false;
            _stringTimeReaComboBox.Caption = "Чем до метро";
            _stringTimeReaComboBox.CaptionWidth = 150;
            _stringTimeReaComboBox.ColumnName = "String_TimeRea";
            _stringTimeReaComboBox.ColumnRusName = "Чем до метро";
            _stringTimeReaComboBox.ControlTabStop = true;
            _stringTimeReaComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.InOr;
            _stringTimeReaComboBox.Location = new System.Drawing.Point(7, 170);
            _stringTimeReaComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringTimeReaComboBox.MaxLength = 32767;
            _stringTimeReaComboBox.Name = "_stringTimeReaComboBox";
            _stringTimeReaComboBox.NeedFill = false;
            _stringTimeReaComboBox.ReadOnly = false;
            _stringTimeReaComboBox.SelectedIndex = -1;
            _stringTimeReaComboBox.Size = new System.Drawing.Size(400, 23);
            _stringTimeReaComboBox.TabIndex = 10;
            _stringTimeReaComboBox.Value = null;
            _stringTimeReaComboBox.ValueText = "";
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
            _stringTotalAreaintBeginNumberBox.Location = new System.Drawing.Point(7, 195);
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
            _stringTotalAreaintBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringTotalAreaintBeginNumberBox.ReadOnly = false;
            _stringTotalAreaintBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            _stringTotalAreaintBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringTotalAreaintBeginNumberBox.TabIndex = 11;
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
            _stringTotalAreaintEndNumberBox.Location = new System.Drawing.Point(267, 195);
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
            _stringTotalAreaintEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringTotalAreaintEndNumberBox.ReadOnly = false;
            _stringTotalAreaintEndNumberBox.Size = new System.Drawing.Size(140, 23);
            _stringTotalAreaintEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringTotalAreaintEndNumberBox.TabIndex = 12;
            // 
            // _stringLivAreaintBeginNumberBox
            // 
            _stringLivAreaintBeginNumberBox.CanBeNull = true;
            _stringLivAreaintBeginNumberBox.Caption = "Жилая площадь от";
            _stringLivAreaintBeginNumberBox.CaptionWidth = 150;
            _stringLivAreaintBeginNumberBox.ColumnName = "String_LivArea_int";
            _stringLivAreaintBeginNumberBox.ColumnRusName = "Жилая площадь";
            _stringLivAreaintBeginNumberBox.ControlTabStop = true;
            _stringLivAreaintBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            _stringLivAreaintBeginNumberBox.Location = new System.Drawing.Point(7, 220);
            _stringLivAreaintBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringLivAreaintBeginNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            _stringLivAreaintBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringLivAreaintBeginNumberBox.Name = "_stringLivAreaintBeginNumberBox";
            _stringLivAreaintBeginNumberBox.NeedFill = false;
            _stringLivAreaintBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringLivAreaintBeginNumberBox.ReadOnly = false;
            _stringLivAreaintBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            _stringLivAreaintBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringLivAreaintBeginNumberBox.TabIndex = 13;
            // 
            // _stringLivAreaintEndNumberBox
            // 
            _stringLivAreaintEndNumberBox.CanBeNull = true;
            _stringLivAreaintEndNumberBox.Caption = "  до";
            _stringLivAreaintEndNumberBox.CaptionWidth = 30;
            _stringLivAreaintEndNumberBox.ColumnName = "String_LivArea_int";
            _stringLivAreaintEndNumberBox.ColumnRusName = "Жилая площадь";
            _stringLivAreaintEndNumberBox.ControlTabStop = true;
            _stringLivAreaintEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            _stringLivAreaintEndNumberBox.Location = new System.Drawing.Point(267, 220);
            _stringLivAreaintEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringLivAreaintEndNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            _stringLivAreaintEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringLivAreaintEndNumberBox.Name = "_stringLivAreaintEndNumberBox";
            _stringLivAreaintEndNumberBox.NeedFill = false;
            _stringLivAreaintEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringLivAreaintEndNumberBox.ReadOnly = false;
            _stringLivAreaintEndNumberBox.Size = new System.Drawing.Size(140, 23);
            _stringLivAreaintEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringLivAreaintEndNumberBox.TabIndex = 14;
            // 
            // _stringKitAreaintBeginNumberBox
            // 
            _stringKitAreaintBeginNumberBox.CanBeNull = true;
            _stringKitAreaintBeginNumberBox.Caption = "Площадь кухни от";
            _stringKitAreaintBeginNumberBox.CaptionWidth = 150;
            _stringKitAreaintBeginNumberBox.ColumnName = "String_KitArea_int";
            _stringKitAreaintBeginNumberBox.ColumnRusName = "Площадь кухни";
            _stringKitAreaintBeginNumberBox.ControlTabStop = true;
            _stringKitAreaintBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            _stringKitAreaintBeginNumberBox.Location = new System.Drawing.Point(7, 245);
            _stringKitAreaintBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringKitAreaintBeginNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            _stringKitAreaintBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringKitAreaintBeginNumberBox.Name = "_stringKitAreaintBeginNumberBox";
            _stringKitAreaintBeginNumberBox.NeedFill = false;
            _stringKitAreaintBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringKitAreaintBeginNumberBox.ReadOnly = false;
            _stringKitAreaintBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            _stringKitAreaintBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringKitAreaintBeginNumberBox.TabIndex = 15;
            // 
            // _stringKitAreaintEndNumberBox
            // 
            _stringKitAreaintEndNumberBox.CanBeNull = true;
            _stringKitAreaintEndNumberBox.Caption = "  до";
            _stringKitAreaintEndNumberBox.CaptionWidth = 30;
            _stringKitAreaintEndNumberBox.ColumnName = "String_KitArea_int";
            _stringKitAreaintEndNumberBox.ColumnRusName = "Площадь кухни";
            _stringKitAreaintEndNumberBox.ControlTabStop = true;
            _stringKitAreaintEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            _stringKitAreaintEndNumberBox.Location = new System.Drawing.Point(267, 245);
            _stringKitAreaintEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringKitAreaintEndNumberBox.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            _stringKitAreaintEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringKitAreaintEndNumberBox.Name = "_stringKitAreaintEndNumberBox";
            _stringKitAreaintEndNumberBox.NeedFill = false;
            _stringKitAreaintEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringKitAreaintEndNumberBox.ReadOnly = false;
            _stringKitAreaintEndNumberBox.Size = new System.Drawing.Size(140, 23);
            _stringKitAreaintEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringKitAreaintEndNumberBox.TabIndex = 16;
            // 
            // _stringFloorIntBeginNumberBox
            // 
            _stringFloorIntBeginNumberBox.CanBeNull = true;
            _stringFloorIntBeginNumberBox.Caption = "Этаж от";
            _stringFloorIntBeginNumberBox.CaptionWidth = 150;
            _stringFloorIntBeginNumberBox.ColumnName = "String_Floor_Int";
            _stringFloorIntBeginNumberBox.ColumnRusName = "Этаж";
            _stringFloorIntBeginNumberBox.ControlTabStop = true;
            _stringFloorIntBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            _stringFloorIntBeginNumberBox.Location = new System.Drawing.Point(7, 270);
            _stringFloorIntBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringFloorIntBeginNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            _stringFloorIntBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringFloorIntBeginNumberBox.Name = "_stringFloorIntBeginNumberBox";
            _stringFloorIntBeginNumberBox.NeedFill = false;
            _stringFloorIntBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringFloorIntBeginNumberBox.ReadOnly = false;
            _stringFloorIntBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            _stringFloorIntBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringFloorIntBeginNumberBox.TabIndex = 17;
            // 
            // _stringFloorIntEndNumberBox
            // 
            _stringFloorIntEndNumberBox.CanBeNull = true;
            _stringFloorIntEndNumberBox.Caption = "  до";
            _stringFloorIntEndNumberBox.CaptionWidth = 30;
            _stringFloorIntEndNumberBox.ColumnName = "String_Floor_Int";
            _stringFloorIntEndNumberBox.ColumnRusName = "Этаж";
            _stringFloorIntEndNumberBox.ControlTabStop = true;
            _stringFloorIntEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            _stringFloorIntEndNumberBox.Location = new System.Drawing.Point(267, 270);
            _stringFloorIntEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringFloorIntEndNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            _stringFloorIntEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringFloorIntEndNumberBox.Name = "_stringFloorIntEndNumberBox";
            _stringFloorIntEndNumberBox.NeedFill = false;
            _stringFloorIntEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringFloorIntEndNumberBox.ReadOnly = false;
            _stringFloorIntEndNumberBox.Size = new System.Drawing.Size(140, 23);
            _stringFloorIntEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringFloorIntEndNumberBox.TabIndex = 18;
            // 
            // _stringFloorAllIntBeginNumberBox
            // 
            _stringFloorAllIntBeginNumberBox.CanBeNull = true;
            _stringFloorAllIntBeginNumberBox.Caption = "Этажность от";
            _stringFloorAllIntBeginNumberBox.CaptionWidth = 150;
            _stringFloorAllIntBeginNumberBox.ColumnName = "String_Floor_All_Int";
            _stringFloorAllIntBeginNumberBox.ColumnRusName = "Этажность";
            _stringFloorAllIntBeginNumberBox.ControlTabStop = true;
            _stringFloorAllIntBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            _stringFloorAllIntBeginNumberBox.Location = new System.Drawing.Point(7, 295);
            _stringFloorAllIntBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringFloorAllIntBeginNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            _stringFloorAllIntBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringFloorAllIntBeginNumberBox.Name = "_stringFloorAllIntBeginNumberBox";
            _stringFloorAllIntBeginNumberBox.NeedFill = false;
            _stringFloorAllIntBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringFloorAllIntBeginNumberBox.ReadOnly = false;
            _stringFloorAllIntBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            _stringFloorAllIntBeginNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringFloorAllIntBeginNumberBox.TabIndex = 19;
            // 
            // _stringFloorAllIntEndNumberBox
            // 
            _stringFloorAllIntEndNumberBox.CanBeNull = true;
            _stringFloorAllIntEndNumberBox.Caption = "  до";
            _stringFloorAllIntEndNumberBox.CaptionWidth = 30;
            _stringFloorAllIntEndNumberBox.ColumnName = "String_Floor_All_Int";
            _stringFloorAllIntEndNumberBox.ColumnRusName = "Этажность";
            _stringFloorAllIntEndNumberBox.ControlTabStop = true;
            _stringFloorAllIntEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            _stringFloorAllIntEndNumberBox.Location = new System.Drawing.Point(267, 295);
            _stringFloorAllIntEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringFloorAllIntEndNumberBox.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            _stringFloorAllIntEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringFloorAllIntEndNumberBox.Name = "_stringFloorAllIntEndNumberBox";
            _stringFloorAllIntEndNumberBox.NeedFill = false;
            _stringFloorAllIntEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringFloorAllIntEndNumberBox.ReadOnly = false;
            _stringFloorAllIntEndNumberBox.Size = new System.Drawing.Size(140, 23);
            _stringFloorAllIntEndNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _stringFloorAllIntEndNumberBox.TabIndex = 20;
            // 
            // _stringHouseTypeComboBox
            // 
            _stringHouseTypeComboBox.CanBeNull = true;
            _stringHouseTypeComboBox.CanEdit = false;
            _stringHouseTypeComboBox.Caption = "Тип дома";
            _stringHouseTypeComboBox.CaptionWidth = 150;
            _stringHouseTypeComboBox.ColumnName = "String_HouseType";
            _stringHouseTypeComboBox.ColumnRusName = "Тип дома";
            _stringHouseTypeComboBox.ControlTabStop = true;
            _stringHouseTypeComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.InOr;
            _stringHouseTypeComboBox.Location = new System.Drawing.Point(426, 20);
            _stringHouseTypeComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringHouseTypeComboBox.MaxLength = 32767;
            _stringHouseTypeComboBox.Name = "_stringHouseTypeComboBox";
            _stringHouseTypeComboBox.NeedFill = false;
            _stringHouseTypeComboBox.ReadOnly = false;
            _stringHouseTypeComboBox.SelectedIndex = -1;
            _stringHouseTypeComboBox.Size = new System.Drawing.Size(400, 23);
            _stringHouseTypeComboBox.TabIndex = 21;
            _stringHouseTypeComboBox.Value = null;
            _stringHouseTypeComboBox.ValueText = "";
            // 
            // _stringNewBuildCheckBox
            // 
            _stringNewBuildCheckBox.Caption = "Новостройка";
            _stringNewBuildCheckBox.CaptionWidth = 150;
            _stringNewBuildCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            _stringNewBuildCheckBox.ColumnName = "String_NewBuild";
            _stringNewBuildCheckBox.ColumnRusName = "Новостройка";
            _stringNewBuildCheckBox.ControlTabStop = true;
            _stringNewBuildCheckBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            _stringNewBuildCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            _stringNewBuildCheckBox.Location = new System.Drawing.Point(426, 45);
            _stringNewBuildCheckBox.Name = "_stringNewBuildCheckBox";
            _stringNewBuildCheckBox.NeedFill = false;
            _stringNewBuildCheckBox.ReadOnly = false;
            _stringNewBuildCheckBox.Size = new System.Drawing.Size(157, 23);
            _stringNewBuildCheckBox.TabIndex = 22;
            _stringNewBuildCheckBox.Text = "Новостройка";
            _stringNewBuildCheckBox.UseCompatibleTextRendering = true;
            _stringNewBuildCheckBox.Value = false;
            // 
            // _stringMortgageCheckBox
            // 
            _stringMortgageCheckBox.Caption = "Ипотека";
            _stringMortgageCheckBox.CaptionWidth = 150;
            _stringMortgageCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            _stringMortgageCheckBox.ColumnName = "String_Mortgage";
            _stringMortgageCheckBox.ColumnRusName = "Ипотека";
            _stringMortgageCheckBox.ControlTabStop = true;
            _stringMortgageCheckBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            _stringMortgageCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            _stringMortgageCheckBox.Location = new System.Drawing.Point(426, 70);
            _stringMortgageCheckBox.Name = "_stringMortgageCheckBox";
            _stringMortgageCheckBox.NeedFill = false;
            _stringMortgageCheckBox.ReadOnly = false;
            _stringMortgageCheckBox.Size = new System.Drawing.Size(157, 23);
            _stringMortgageCheckBox.TabIndex = 23;
            _stringMortgageCheckBox.Text = "Ипотека";
            _stringMortgageCheckBox.UseCompatibleTextRendering = true;
            _stringMortgageCheckBox.Value = false;
            // 
            // _stringPriceintrubBeginNumberBox
            // 
            _stringPriceintrubBeginNumberBox.CanBeNull = true;
            _stringPriceintrubBeginNumberBox.Caption = "Цена руб. от";
            _stringPriceintrubBeginNumberBox.CaptionWidth = 150;
            _stringPriceintrubBeginNumberBox.ColumnName = "String_Price_int_rub";
            _stringPriceintrubBeginNumberBox.ColumnRusName = "Цена руб.";
            _stringPriceintrubBeginNumberBox.ControlTabStop = true;
            _stringPriceintrubBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            _stringPriceintrubBeginNumberBox.Location = new System.Drawing.Point(426, 120);
            _stringPriceintrubBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringPriceintrubBeginNumberBox.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            _stringPriceintrubBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringPriceintrubBeginNumberBox.Name = "_stringPriceintrubBeginNumberBox";
            _stringPriceintrubBeginNumberBox.NeedFill = false;
            _stringPriceintrubBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringPriceintrubBeginNumberBox.ReadOnly = false;
            _stringPriceintrubBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            _stringPriceintrubBeginNumberBox.Step = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            _stringPriceintrubBeginNumberBox.TabIndex = 25;
            // 
            // _stringPriceintrubEndNumberBox
            // 
            _stringPriceintrubEndNumberBox.CanBeNull = true;
            _stringPriceintrubEndNumberBox.Caption = "  до";
            _stringPriceintrubEndNumberBox.CaptionWidth = 30;
            _stringPriceintrubEndNumberBox.ColumnName = "String_Price_int_rub";
            _stringPriceintrubEndNumberBox.ColumnRusName = "Цена руб.";
            _stringPriceintrubEndNumberBox.ControlTabStop = true;
            _stringPriceintrubEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            _stringPriceintrubEndNumberBox.Location = new System.Drawing.Point(686, 120);
            _stringPriceintrubEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringPriceintrubEndNumberBox.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            _stringPriceintrubEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringPriceintrubEndNumberBox.Name = "_stringPriceintrubEndNumberBox";
            _stringPriceintrubEndNumberBox.NeedFill = false;
            _stringPriceintrubEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringPriceintrubEndNumberBox.ReadOnly = false;
            _stringPriceintrubEndNumberBox.Size = new System.Drawing.Size(140, 23);
            _stringPriceintrubEndNumberBox.Step = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            _stringPriceintrubEndNumberBox.TabIndex = 26;
            // 
            // _stringPriceintusdBeginNumberBox
            // 
            _stringPriceintusdBeginNumberBox.CanBeNull = true;
            _stringPriceintusdBeginNumberBox.Caption = "Цена долл. от";
            _stringPriceintusdBeginNumberBox.CaptionWidth = 150;
            _stringPriceintusdBeginNumberBox.ColumnName = "String_Price_int_usd";
            _stringPriceintusdBeginNumberBox.ColumnRusName = "Цена долл.";
            _stringPriceintusdBeginNumberBox.ControlTabStop = true;
            _stringPriceintusdBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            _stringPriceintusdBeginNumberBox.Location = new System.Drawing.Point(426, 145);
            _stringPriceintusdBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringPriceintusdBeginNumberBox.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            _stringPriceintusdBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringPriceintusdBeginNumberBox.Name = "_stringPriceintusdBeginNumberBox";
            _stringPriceintusdBeginNumberBox.NeedFill = false;
            _stringPriceintusdBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringPriceintusdBeginNumberBox.ReadOnly = false;
            _stringPriceintusdBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            _stringPriceintusdBeginNumberBox.Step = new decimal(new int[] {
            50,
            0,
            0,
            0});
            _stringPriceintusdBeginNumberBox.TabIndex = 27;
            // 
            // _stringPriceintusdEndNumberBox
            // 
            _stringPriceintusdEndNumberBox.CanBeNull = true;
            _stringPriceintusdEndNumberBox.Caption = "  до";
            _stringPriceintusdEndNumberBox.CaptionWidth = 30;
            _stringPriceintusdEndNumberBox.ColumnName = "String_Price_int_usd";
            _stringPriceintusdEndNumberBox.ColumnRusName = "Цена долл.";
            _stringPriceintusdEndNumberBox.ControlTabStop = true;
            _stringPriceintusdEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            _stringPriceintusdEndNumberBox.Location = new System.Drawing.Point(686, 145);
            _stringPriceintusdEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringPriceintusdEndNumberBox.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            _stringPriceintusdEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringPriceintusdEndNumberBox.Name = "_stringPriceintusdEndNumberBox";
            _stringPriceintusdEndNumberBox.NeedFill = false;
            _stringPriceintusdEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringPriceintusdEndNumberBox.ReadOnly = false;
            _stringPriceintusdEndNumberBox.Size = new System.Drawing.Size(140, 23);
            _stringPriceintusdEndNumberBox.Step = new decimal(new int[] {
            50,
            0,
            0,
            0});
            _stringPriceintusdEndNumberBox.TabIndex = 28;
            // 
            // _stringPriceinteurBeginNumberBox
            // 
            _stringPriceinteurBeginNumberBox.CanBeNull = true;
            _stringPriceinteurBeginNumberBox.Caption = "Цена евро от";
            _stringPriceinteurBeginNumberBox.CaptionWidth = 150;
            _stringPriceinteurBeginNumberBox.ColumnName = "String_Price_int_eur";
            _stringPriceinteurBeginNumberBox.ColumnRusName = "Цена евро";
            _stringPriceinteurBeginNumberBox.ControlTabStop = true;
            _stringPriceinteurBeginNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            _stringPriceinteurBeginNumberBox.Location = new System.Drawing.Point(426, 170);
            _stringPriceinteurBeginNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringPriceinteurBeginNumberBox.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            _stringPriceinteurBeginNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringPriceinteurBeginNumberBox.Name = "_stringPriceinteurBeginNumberBox";
            _stringPriceinteurBeginNumberBox.NeedFill = false;
            _stringPriceinteurBeginNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringPriceinteurBeginNumberBox.ReadOnly = false;
            _stringPriceinteurBeginNumberBox.Size = new System.Drawing.Size(260, 23);
            _stringPriceinteurBeginNumberBox.Step = new decimal(new int[] {
            50,
            0,
            0,
            0});
            _stringPriceinteurBeginNumberBox.TabIndex = 29;
            // 
            // _stringPriceinteurEndNumberBox
            // 
            _stringPriceinteurEndNumberBox.CanBeNull = true;
            _stringPriceinteurEndNumberBox.Caption = "  до";
            _stringPriceinteurEndNumberBox.CaptionWidth = 30;
            _stringPriceinteurEndNumberBox.ColumnName = "String_Price_int_eur";
            _stringPriceinteurEndNumberBox.ColumnRusName = "Цена евро";
            _stringPriceinteurEndNumberBox.ControlTabStop = true;
            _stringPriceinteurEndNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            _stringPriceinteurEndNumberBox.Location = new System.Drawing.Point(686, 170);
            _stringPriceinteurEndNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringPriceinteurEndNumberBox.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            _stringPriceinteurEndNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            _stringPriceinteurEndNumberBox.Name = "_stringPriceinteurEndNumberBox";
            _stringPriceinteurEndNumberBox.NeedFill = false;
            _stringPriceinteurEndNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _stringPriceinteurEndNumberBox.ReadOnly = false;
            _stringPriceinteurEndNumberBox.Size = new System.Drawing.Size(140, 23);
            _stringPriceinteurEndNumberBox.Step = new decimal(new int[] {
            50,
            0,
            0,
            0});
            _stringPriceinteurEndNumberBox.TabIndex = 30;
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
            _stringModDateBeginDateTimePicker.Location = new System.Drawing.Point(426, 195);
            _stringModDateBeginDateTimePicker.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringModDateBeginDateTimePicker.Name = "_stringModDateBeginDateTimePicker";
            _stringModDateBeginDateTimePicker.NeedFill = false;
            _stringModDateBeginDateTimePicker.ReadOnly = false;
            _stringModDateBeginDateTimePicker.Size = new System.Drawing.Size(260, 23);
            _stringModDateBeginDateTimePicker.TabIndex = 31;
            _stringModDateBeginDateTimePicker.Value = new System.DateTime(2009, 9, 30, 0, 0, 0, 0);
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
            _noticeidNumberBox.Location = new System.Drawing.Point(426, 245);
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
            _noticeidNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            _noticeidNumberBox.ReadOnly = false;
            _noticeidNumberBox.Size = new System.Drawing.Size(400, 23);
            _noticeidNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            _noticeidNumberBox.TabIndex = 34;
            // 
            // realtyMetroFindControl1
            // 
            realtyMetroFindControl1.Caption = "Метро";
            realtyMetroFindControl1.CaptionWidth = 150;
            realtyMetroFindControl1.ColumnName = "String_Metro";
            realtyMetroFindControl1.ColumnRusName = "Метро";
            realtyMetroFindControl1.ControlTabStop = true;
            realtyMetroFindControl1.FilterOperation = velvoVik.DorlarenFilterOperation.InOr;
            realtyMetroFindControl1.Location = new System.Drawing.Point(7, 95);
            realtyMetroFindControl1.MaximumSize = new System.Drawing.Size(9999999, 23);
            realtyMetroFindControl1.MaxLength = 32767;
            realtyMetroFindControl1.MinimumSize = new System.Drawing.Size(175, 23);
            realtyMetroFindControl1.MultiElement = true;
            realtyMetroFindControl1.MultiLine = false;
            realtyMetroFindControl1.Name = "realtyMetroFindControl1";
            realtyMetroFindControl1.NeedFill = false;
            realtyMetroFindControl1.ReadOnly = false;
            realtyMetroFindControl1.Size = new System.Drawing.Size(400, 23);
            realtyMetroFindControl1.TabIndex = 6;
            realtyMetroFindControl1.Value = "";
            // 
            // _noticeContactInfoTextBox
            // 
            _noticeContactInfoTextBox.Caption = "Контакты";
            _noticeContactInfoTextBox.CaptionWidth = 150;
            _noticeContactInfoTextBox.ColumnName = "Notice_ContactInfo";
            _noticeContactInfoTextBox.ColumnRusName = "Контакты";
            _noticeContactInfoTextBox.ControlTabStop = true;
            _noticeContactInfoTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.InOr;
            _noticeContactInfoTextBox.Location = new System.Drawing.Point(426, 220);
            _noticeContactInfoTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _noticeContactInfoTextBox.MaxLength = 32767;
            _noticeContactInfoTextBox.MultiLine = false;
            _noticeContactInfoTextBox.Name = "_noticeContactInfoTextBox";
            _noticeContactInfoTextBox.NeedFill = false;
            _noticeContactInfoTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            _noticeContactInfoTextBox.PasswordChar = '\0';
            _noticeContactInfoTextBox.ReadOnly = false;
            _noticeContactInfoTextBox.Size = new System.Drawing.Size(400, 23);
            _noticeContactInfoTextBox.TabIndex = 33;
            _noticeContactInfoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            _noticeContactInfoTextBox.Value = "";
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
            _stringModDateEndDateTimePicker.Location = new System.Drawing.Point(686, 195);
            _stringModDateEndDateTimePicker.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringModDateEndDateTimePicker.Name = "_stringModDateEndDateTimePicker";
            _stringModDateEndDateTimePicker.NeedFill = false;
            _stringModDateEndDateTimePicker.ReadOnly = false;
            _stringModDateEndDateTimePicker.Size = new System.Drawing.Size(140, 23);
            _stringModDateEndDateTimePicker.TabIndex = 32;
            _stringModDateEndDateTimePicker.Value = new System.DateTime(2009, 9, 30, 0, 0, 0, 0);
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
            _sourceNameComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.InOr;
            _sourceNameComboBox.Location = new System.Drawing.Point(426, 95);
            _sourceNameComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            _sourceNameComboBox.MaxLength = 32767;
            _sourceNameComboBox.Name = "_sourceNameComboBox";
            _sourceNameComboBox.NeedFill = false;
            _sourceNameComboBox.ReadOnly = false;
            _sourceNameComboBox.SelectedIndex = -1;
            _sourceNameComboBox.Size = new System.Drawing.Size(400, 23);
            _sourceNameComboBox.TabIndex = 24;
            _sourceNameComboBox.Value = null;
            _sourceNameComboBox.ValueText = "";
            // 
            // _stringHouseAdrPopupControl
            // 
            _stringHouseAdrPopupControl.Caption = "Улица";
            _stringHouseAdrPopupControl.CaptionWidth = 150;
            _stringHouseAdrPopupControl.ColumnName = "String_HouseAdr";
            _stringHouseAdrPopupControl.ColumnRusName = "Улица";
            _stringHouseAdrPopupControl.ControlMode = RealtyManagers.Setting.FormCollection.FormControl.BaseLocationControl.ControlModeType.Find;
            _stringHouseAdrPopupControl.ControlTabStop = true;
            _stringHouseAdrPopupControl.FilterOperation = velvoVik.DorlarenFilterOperation.InOr;
            _stringHouseAdrPopupControl.Location = new System.Drawing.Point(7, 120);
            _stringHouseAdrPopupControl.MaximumSize = new System.Drawing.Size(9999999, 23);
            _stringHouseAdrPopupControl.MaxLength = 32767;
            _stringHouseAdrPopupControl.MultiLine = false;
            _stringHouseAdrPopupControl.Name = "_stringHouseAdrPopupControl";
            _stringHouseAdrPopupControl.NeedFill = false;
            _stringHouseAdrPopupControl.ReadOnly = false;
            _stringHouseAdrPopupControl.Size = new System.Drawing.Size(400, 23);
            _stringHouseAdrPopupControl.TabIndex = 7;
            _stringHouseAdrPopupControl.Value = "";
            // 
            // FindFormRubr100010
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(862, 393);
            Name = "FindFormRubr100010";
            _gbFind.ResumeLayout(false);
            _dialogPanel.ResumeLayout(false);
            ResumeLayout(false);

        }

        /// <summary>
        /// Drives the room-count pair's editability. Because CanEdit is false, only listed items
        /// can be chosen.
        /// </summary>
        private RealtyCommon.Controls.RealtyComboBox _stringApartmComboBox;

        /// <summary>
        /// Each Begin/End pair shares one ColumnName: Begin supplies the GreaterOrEqual bound and
        /// End the LessOrEqual bound. Of all the pairs, only this room-count pair is locked and
        /// cleared by code.
        /// </summary>
        private RealtyCommon.Controls.RealtyNumberBox _stringRoomCountIntBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringRoomCountIntEndNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringRoomCountAllIntBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringRoomCountAllIntEndNumberBox;
        /// <summary>
        /// Minutes to the metro, allowed from 0 to 999999 in steps of 1. Either bound may be left
        /// empty.
        /// </summary>
        private RealtyCommon.Controls.RealtyNumberBox _stringTimeBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringTimeEndNumberBox;
        private RealtyCommon.Controls.RealtyComboBox _stringTimeReaComboBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringTotalAreaintBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringTotalAreaintEndNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringLivAreaintBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringLivAreaintEndNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringKitAreaintBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringKitAreaintEndNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringFloorIntBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringFloorIntEndNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringFloorAllIntBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringFloorAllIntEndNumberBox;
        private RealtyCommon.Controls.RealtyComboBox _stringHouseTypeComboBox;
        private RealtyCommon.Controls.RealtyCheckBox _stringNewBuildCheckBox;
        private RealtyCommon.Controls.RealtyCheckBox _stringMortgageCheckBox;
        /// <summary>
        /// Each currency pair filters its own column, so bounds entered in two currencies add
        /// separate conditions. The rouble pair steps by 1000, while the dollar and euro pairs step
        /// by 50.
        /// </summary>
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceintrubBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceintrubEndNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceintusdBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceintusdEndNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceinteurBeginNumberBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceinteurEndNumberBox;
        /// <summary>
        /// Pairs with the End picker declared further down; both use String_ModDate. The designer
        /// sets an initial date on both, and CanBeNull allows either to stay empty.
        /// </summary>
        private RealtyCommon.Controls.RealtyDateTimePicker _stringModDateBeginDateTimePicker;
        /// <summary>
        /// Uses Equal rather than a range, so it matches one identifier at a time.
        /// </summary>
        private RealtyCommon.Controls.RealtyNumberBox _noticeidNumberBox;
        /// <summary>
        /// Because MultiElement is true and the operation is InOr, several stations can be given
        /// and any one of them matches.
        /// </summary>
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyMetroControl realtyMetroFindControl1;
        private RealtyCommon.Controls.RealtyTextBox _noticeContactInfoTextBox;
        private RealtyCommon.Controls.RealtyDateTimePicker _stringModDateEndDateTimePicker;
        private RealtyCommon.Controls.RealtyComboBox _sourceNameComboBox;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyMoscowStreetControl _stringHouseAdrPopupControl;

        private System.ComponentModel.IContainer components;
        #endregion
    }
}
