/*
 * Edits one listing row through field controls, each bound to a row column by its ColumnName. The
 * constructor builds the layout, fills the five combo boxes, loads the row into the controls, and
 * then applies the object-type rule once. Three handlers keep fields in step: the object type
 * locks or unlocks the room count, street and house changes rebuild the map search string, and the
 * metro choice narrows the street choice. Every handler does nothing when the form is read-only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using velvoVik.Forms;
using velvoVik.Grid;
using RealtyManagers;
using RealtyCommon;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormControl;

namespace RealtyManagers.Setting.FormCollection.FormEdit
{
	/// <summary>
	/// Диалог добавления и редактирования записей для ссылочного вызова таблицы "UsersNotice"
	/// </summary>
	public class EditFormRubr100041 : RealtyManagers.Setting.FormCollection.FormEdit.EditForm
	{
		/// <summary>
		/// Released by Dispose only when disposing is true and the container is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Each control writes to and reads from the row column named by its ColumnName; Caption is
		/// the label drawn to its left in a 150-pixel strip.
		/// </summary>
		private RealtyCommon.Controls.RealtyComboBox _stringApartmComboBox;
		private RealtyCommon.Controls.RealtyNumberBox _stringRoomCountIntNumberBox;
		private RealtyCommon.Controls.RealtyNumberBox _stringRoomCountAllIntNumberBox;
		private RealtyCommon.Controls.RealtyNumberBox _stringTimeNumberBox;
		private RealtyCommon.Controls.RealtyComboBox _stringTimeReaComboBox;
		private RealtyCommon.Controls.RealtyTextBox _stringHouseTextBox;
		private RealtyCommon.Controls.RealtyTextBox _stringBlockTextBox;
		private RealtyCommon.Controls.RealtyTextBox _stringBuildingTextBox;
		private RealtyCommon.Controls.RealtyTextBox _stringEstateTextBox;
		private RealtyCommon.Controls.RealtyNumberBox _stringTotalAreaintNumberBox;
		private RealtyCommon.Controls.RealtyNumberBox _stringLivAreaintNumberBox;
		private RealtyCommon.Controls.RealtyNumberBox _stringKitAreaintNumberBox;
		private RealtyCommon.Controls.RealtyNumberBox _stringFloorIntNumberBox;
		private RealtyCommon.Controls.RealtyNumberBox _stringFloorAllIntNumberBox;
		private RealtyCommon.Controls.RealtyComboBox _stringBalconyComboBox;
		private RealtyCommon.Controls.RealtyComboBox _stringBathroomComboBox;
		private RealtyCommon.Controls.RealtyCheckBox _stringTelephonyCheckBox;
		private RealtyCommon.Controls.RealtyCheckBox _stringInternetCheckBox;
		private RealtyCommon.Controls.RealtyNumberBox _stringPriceIntNumberBox;
		private RealtyCommon.Controls.RealtyComboBox _stringPriceValutaComboBox;
		private RealtyCommon.Controls.RealtyTextBox _stringPriceDescrTextBox;
		/// <summary>
		/// Has an empty ColumnName; it stores the file name and the file data in the two columns
		/// set by FileNameColumnName and FileBinaryColumnName.
		/// </summary>
		private RealtyManagers.Setting.FormCollection.FormControl.RealtyPhotoEditControl _usersNoticeImageNamePhotoEdit;
		private RealtyCommon.Controls.RealtyTextBox _stringAddInfTextBox;
		private RealtyManagers.Setting.FormCollection.FormControl.RealtyMetroControl _stringMetroMetroControl;
		private RealtyManagers.Setting.FormCollection.FormControl.RealtyMoscowStreetControl _stringHouseAdrPopupControl;
		/// <summary>
		/// Bound to the Coordinates column; AddrChanged sets the text it searches for.
		/// </summary>
		private RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapEditControl realtyGoogleMapEditControl1;

		/// <summary>
		/// The base Dispose runs last in both branches, so the base form always releases its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Controls sit in two columns at x 7 and x 424, with rows 25 pixels apart starting at y
		/// 20. Tab order runs down the left column, then the right, and ends at the full-width
		/// description box. Four change handlers are attached here, so any value set before
		/// SetControlsFromRow is not announced to them.
		/// </summary>
		private void InitializeComponent()
		{
			this._stringApartmComboBox = new RealtyCommon.Controls.RealtyComboBox();
			this._stringRoomCountIntNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
			this._stringRoomCountAllIntNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
			this._stringTimeNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
			this._stringTimeReaComboBox = new RealtyCommon.Controls.RealtyComboBox();
			this._stringHouseTextBox = new RealtyCommon.Controls.RealtyTextBox();
			this._stringBlockTextBox = new RealtyCommon.Controls.RealtyTextBox();
			this._stringBuildingTextBox = new RealtyCommon.Controls.RealtyTextBox();
			this._stringEstateTextBox = new RealtyCommon.Controls.RealtyTextBox();
			this._stringTotalAreaintNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
			this._stringLivAreaintNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
			this._stringKitAreaintNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
			this._stringFloorIntNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
			this._stringFloorAllIntNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
			this._stringBalconyComboBox = new RealtyCommon.Controls.RealtyComboBox();
			this._stringBathroomComboBox = new RealtyCommon.Controls.RealtyComboBox();
			this._stringTelephonyCheckBox = new RealtyCommon.Controls.RealtyCheckBox();
			this._stringInternetCheckBox = new RealtyCommon.Controls.RealtyCheckBox();
			this._stringPriceIntNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
			this._stringPriceValutaComboBox = new RealtyCommon.Controls.RealtyComboBox();
			this._stringPriceDescrTextBox = new RealtyCommon.Controls.RealtyTextBox();
			this._usersNoticeImageNamePhotoEdit = new RealtyManagers.Setting.FormCollection.FormControl.RealtyPhotoEditControl();
			this._stringAddInfTextBox = new RealtyCommon.Controls.RealtyTextBox();
			this._stringMetroMetroControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyMetroControl();
			this._stringHouseAdrPopupControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyMoscowStreetControl();
			this.realtyGoogleMapEditControl1 = new RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapEditControl();
			this._gbEdit.SuspendLayout();
			this._dialogPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _gbEdit
			// 
			this._gbEdit.Controls.Add(this.realtyGoogleMapEditControl1);
			this._gbEdit.Controls.Add(this._stringHouseAdrPopupControl);
			this._gbEdit.Controls.Add(this._stringMetroMetroControl);
			this._gbEdit.Controls.Add(this._stringApartmComboBox);
			this._gbEdit.Controls.Add(this._stringRoomCountIntNumberBox);
			this._gbEdit.Controls.Add(this._stringRoomCountAllIntNumberBox);
			this._gbEdit.Controls.Add(this._stringTimeNumberBox);
			this._gbEdit.Controls.Add(this._stringTimeReaComboBox);
			this._gbEdit.Controls.Add(this._stringHouseTextBox);
			this._gbEdit.Controls.Add(this._stringBlockTextBox);
			this._gbEdit.Controls.Add(this._stringBuildingTextBox);
			this._gbEdit.Controls.Add(this._stringEstateTextBox);
			this._gbEdit.Controls.Add(this._stringTotalAreaintNumberBox);
			this._gbEdit.Controls.Add(this._stringLivAreaintNumberBox);
			this._gbEdit.Controls.Add(this._stringKitAreaintNumberBox);
			this._gbEdit.Controls.Add(this._stringFloorIntNumberBox);
			this._gbEdit.Controls.Add(this._stringFloorAllIntNumberBox);
			this._gbEdit.Controls.Add(this._stringBalconyComboBox);
			this._gbEdit.Controls.Add(this._stringBathroomComboBox);
			this._gbEdit.Controls.Add(this._stringTelephonyCheckBox);
			this._gbEdit.Controls.Add(this._stringInternetCheckBox);
			this._gbEdit.Controls.Add(this._stringPriceIntNumberBox);
			this._gbEdit.Controls.Add(this._stringPriceValutaComboBox);
			this._gbEdit.Controls.Add(this._stringPriceDescrTextBox);
			this._gbEdit.Controls.Add(this._usersNoticeImageNamePhotoEdit);
			this._gbEdit.Controls.Add(this._stringAddInfTextBox);
			this._gbEdit.Size = new System.Drawing.Size(834, 397);
			// 
			// _dialogPanel
			// 
			this._dialogPanel.Size = new System.Drawing.Size(838, 549);
			// 
			// _bottomPanel
			// 
			this._bottomPanel.Location = new System.Drawing.Point(12, 561);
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
			this._stringApartmComboBox.ComboBoxSelectedIndexChanged += new System.EventHandler(this._stringApartmComboBox_ComboBoxSelectedIndexChanged);
			// 
			// _stringRoomCountIntNumberBox
			// 
			this._stringRoomCountIntNumberBox.CanBeNull = true;
			this._stringRoomCountIntNumberBox.Caption = "Кол-во комнат";
			this._stringRoomCountIntNumberBox.CaptionWidth = 150;
			this._stringRoomCountIntNumberBox.ColumnName = "String_Room_Count_Int";
			this._stringRoomCountIntNumberBox.ColumnRusName = "Кол-во комнат";
			this._stringRoomCountIntNumberBox.ControlTabStop = true;
			this._stringRoomCountIntNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
			this._stringRoomCountIntNumberBox.Location = new System.Drawing.Point(7, 45);
			this._stringRoomCountIntNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringRoomCountIntNumberBox.MaxValue = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this._stringRoomCountIntNumberBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this._stringRoomCountIntNumberBox.Name = "_stringRoomCountIntNumberBox";
			this._stringRoomCountIntNumberBox.NeedFill = true;
			this._stringRoomCountIntNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
			this._stringRoomCountIntNumberBox.ReadOnly = false;
			this._stringRoomCountIntNumberBox.Size = new System.Drawing.Size(260, 23);
			this._stringRoomCountIntNumberBox.Step = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this._stringRoomCountIntNumberBox.TabIndex = 1;
			// 
			// _stringRoomCountAllIntNumberBox
			// 
			this._stringRoomCountAllIntNumberBox.CanBeNull = true;
			this._stringRoomCountAllIntNumberBox.Caption = "Всего комнат";
			this._stringRoomCountAllIntNumberBox.CaptionWidth = 150;
			this._stringRoomCountAllIntNumberBox.ColumnName = "String_Room_Count_All_Int";
			this._stringRoomCountAllIntNumberBox.ColumnRusName = "Всего комнат";
			this._stringRoomCountAllIntNumberBox.ControlTabStop = true;
			this._stringRoomCountAllIntNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
			this._stringRoomCountAllIntNumberBox.Location = new System.Drawing.Point(7, 70);
			this._stringRoomCountAllIntNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringRoomCountAllIntNumberBox.MaxValue = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this._stringRoomCountAllIntNumberBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this._stringRoomCountAllIntNumberBox.Name = "_stringRoomCountAllIntNumberBox";
			this._stringRoomCountAllIntNumberBox.NeedFill = true;
			this._stringRoomCountAllIntNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
			this._stringRoomCountAllIntNumberBox.ReadOnly = false;
			this._stringRoomCountAllIntNumberBox.Size = new System.Drawing.Size(260, 23);
			this._stringRoomCountAllIntNumberBox.Step = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this._stringRoomCountAllIntNumberBox.TabIndex = 2;
			// 
			// _stringTimeNumberBox
			// 
			this._stringTimeNumberBox.CanBeNull = true;
			this._stringTimeNumberBox.Caption = "Время до метро (минут)";
			this._stringTimeNumberBox.CaptionWidth = 150;
			this._stringTimeNumberBox.ColumnName = "String_Time";
			this._stringTimeNumberBox.ColumnRusName = "Время до метро (минут)";
			this._stringTimeNumberBox.ControlTabStop = true;
			this._stringTimeNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
			this._stringTimeNumberBox.Location = new System.Drawing.Point(7, 145);
			this._stringTimeNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringTimeNumberBox.MaxValue = new decimal(new int[] {
			999999,
			0,
			0,
			0});
			this._stringTimeNumberBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this._stringTimeNumberBox.Name = "_stringTimeNumberBox";
			this._stringTimeNumberBox.NeedFill = false;
			this._stringTimeNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
			this._stringTimeNumberBox.ReadOnly = false;
			this._stringTimeNumberBox.Size = new System.Drawing.Size(260, 23);
			this._stringTimeNumberBox.Step = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this._stringTimeNumberBox.TabIndex = 5;
			// 
			// _stringTimeReaComboBox
			// 
			this._stringTimeReaComboBox.CanBeNull = true;
			this._stringTimeReaComboBox.CanEdit = false;
			this._stringTimeReaComboBox.Caption = "Чем до метро";
			this._stringTimeReaComboBox.CaptionWidth = 150;
			this._stringTimeReaComboBox.ColumnName = "String_TimeRea";
			this._stringTimeReaComboBox.ColumnRusName = "Чем до метро";
			this._stringTimeReaComboBox.ControlTabStop = true;
			this._stringTimeReaComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
			this._stringTimeReaComboBox.Location = new System.Drawing.Point(7, 170);
			this._stringTimeReaComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringTimeReaComboBox.MaxLength = 10;
			this._stringTimeReaComboBox.Name = "_stringTimeReaComboBox";
			this._stringTimeReaComboBox.NeedFill = false;
			this._stringTimeReaComboBox.ReadOnly = false;
			this._stringTimeReaComboBox.SelectedIndex = -1;
			this._stringTimeReaComboBox.Size = new System.Drawing.Size(260, 23);
			this._stringTimeReaComboBox.TabIndex = 6;
			this._stringTimeReaComboBox.Value = null;
			this._stringTimeReaComboBox.ValueText = "";
			// 
			// _stringHouseTextBox
			// 
			this._stringHouseTextBox.Caption = "Дом";
			this._stringHouseTextBox.CaptionWidth = 150;
			this._stringHouseTextBox.ColumnName = "String_House";
			this._stringHouseTextBox.ColumnRusName = "Дом";
			this._stringHouseTextBox.ControlTabStop = true;
			this._stringHouseTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
			this._stringHouseTextBox.Location = new System.Drawing.Point(7, 195);
			this._stringHouseTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringHouseTextBox.MaxLength = 10;
			this._stringHouseTextBox.MultiLine = false;
			this._stringHouseTextBox.Name = "_stringHouseTextBox";
			this._stringHouseTextBox.NeedFill = true;
			this._stringHouseTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
			this._stringHouseTextBox.PasswordChar = '\0';
			this._stringHouseTextBox.ReadOnly = false;
			this._stringHouseTextBox.Size = new System.Drawing.Size(260, 23);
			this._stringHouseTextBox.TabIndex = 7;
			this._stringHouseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this._stringHouseTextBox.Value = "";
			this._stringHouseTextBox.TextBoxTextChanged += new System.EventHandler(this.AddrChanged);
			// 
			// _stringBlockTextBox
			// 
			this._stringBlockTextBox.Caption = "Корпус";
			this._stringBlockTextBox.CaptionWidth = 150;
			this._stringBlockTextBox.ColumnName = "String_Block";
			this._stringBlockTextBox.ColumnRusName = "Корпус";
			this._stringBlockTextBox.ControlTabStop = true;
			this._stringBlockTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
			this._stringBlockTextBox.Location = new System.Drawing.Point(7, 220);
			this._stringBlockTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringBlockTextBox.MaxLength = 10;
			this._stringBlockTextBox.MultiLine = false;
			this._stringBlockTextBox.Name = "_stringBlockTextBox";
			this._stringBlockTextBox.NeedFill = false;
			this._stringBlockTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
			this._stringBlockTextBox.PasswordChar = '\0';
			this._stringBlockTextBox.ReadOnly = false;
			this._stringBlockTextBox.Size = new System.Drawing.Size(260, 23);
			this._stringBlockTextBox.TabIndex = 8;
			this._stringBlockTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this._stringBlockTextBox.Value = "";
			// 
			// _stringBuildingTextBox
			// 
			this._stringBuildingTextBox.Caption = "Строение";
			this._stringBuildingTextBox.CaptionWidth = 150;
			this._stringBuildingTextBox.ColumnName = "String_Building";
			this._stringBuildingTextBox.ColumnRusName = "Строение";
			this._stringBuildingTextBox.ControlTabStop = true;
			this._stringBuildingTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
			this._stringBuildingTextBox.Location = new System.Drawing.Point(7, 245);
			this._stringBuildingTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringBuildingTextBox.MaxLength = 10;
			this._stringBuildingTextBox.MultiLine = false;
			this._stringBuildingTextBox.Name = "_stringBuildingTextBox";
			this._stringBuildingTextBox.NeedFill = false;
			this._stringBuildingTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
			this._stringBuildingTextBox.PasswordChar = '\0';
			this._stringBuildingTextBox.ReadOnly = false;
			this._stringBuildingTextBox.Size = new System.Drawing.Size(260, 23);
			this._stringBuildingTextBox.TabIndex = 9;
			this._stringBuildingTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this._stringBuildingTextBox.Value = "";
			// 
			// _stringEstateTextBox
			// 
			this._stringEstateTextBox.Caption = "Владение";
			this._stringEstateTextBox.CaptionWidth = 150;
			this._stringEstateTextBox.ColumnName = "String_Estate";
			this._stringEstateTextBox.ColumnRusName = "Владение";
			this._stringEstateTextBox.ControlTabStop = true;
			this._stringEstateTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
			this._stringEstateTextBox.Location = new System.Drawing.Point(7, 270);
			this._stringEstateTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringEstateTextBox.MaxLength = 10;
			this._stringEstateTextBox.MultiLine = false;
			this._stringEstateTextBox.Name = "_stringEstateTextBox";
			this._stringEstateTextBox.NeedFill = false;
			this._stringEstateTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
			this._stringEstateTextBox.PasswordChar = '\0';
			this._stringEstateTextBox.ReadOnly = false;
			this._stringEstateTextBox.Size = new System.Drawing.Size(260, 23);
			this._stringEstateTextBox.TabIndex = 10;
			this._stringEstateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this._stringEstateTextBox.Value = "";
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
			this._stringTotalAreaintNumberBox.Location = new System.Drawing.Point(7, 320);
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
			this._stringTotalAreaintNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
			this._stringTotalAreaintNumberBox.ReadOnly = false;
			this._stringTotalAreaintNumberBox.Size = new System.Drawing.Size(260, 23);
			this._stringTotalAreaintNumberBox.Step = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this._stringTotalAreaintNumberBox.TabIndex = 12;
			// 
			// _stringLivAreaintNumberBox
			// 
			this._stringLivAreaintNumberBox.CanBeNull = true;
			this._stringLivAreaintNumberBox.Caption = "Жилая площадь";
			this._stringLivAreaintNumberBox.CaptionWidth = 150;
			this._stringLivAreaintNumberBox.ColumnName = "String_LivArea_int";
			this._stringLivAreaintNumberBox.ColumnRusName = "Жилая площадь";
			this._stringLivAreaintNumberBox.ControlTabStop = true;
			this._stringLivAreaintNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
			this._stringLivAreaintNumberBox.Location = new System.Drawing.Point(424, 20);
			this._stringLivAreaintNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringLivAreaintNumberBox.MaxValue = new decimal(new int[] {
			999999,
			0,
			0,
			0});
			this._stringLivAreaintNumberBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this._stringLivAreaintNumberBox.Name = "_stringLivAreaintNumberBox";
			this._stringLivAreaintNumberBox.NeedFill = false;
			this._stringLivAreaintNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
			this._stringLivAreaintNumberBox.ReadOnly = false;
			this._stringLivAreaintNumberBox.Size = new System.Drawing.Size(260, 23);
			this._stringLivAreaintNumberBox.Step = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this._stringLivAreaintNumberBox.TabIndex = 13;
			// 
			// _stringKitAreaintNumberBox
			// 
			this._stringKitAreaintNumberBox.CanBeNull = true;
			this._stringKitAreaintNumberBox.Caption = "Площадь кухни";
			this._stringKitAreaintNumberBox.CaptionWidth = 150;
			this._stringKitAreaintNumberBox.ColumnName = "String_KitArea_int";
			this._stringKitAreaintNumberBox.ColumnRusName = "Площадь кухни";
			this._stringKitAreaintNumberBox.ControlTabStop = true;
			this._stringKitAreaintNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
			this._stringKitAreaintNumberBox.Location = new System.Drawing.Point(424, 45);
			this._stringKitAreaintNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringKitAreaintNumberBox.MaxValue = new decimal(new int[] {
			999999,
			0,
			0,
			0});
			this._stringKitAreaintNumberBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this._stringKitAreaintNumberBox.Name = "_stringKitAreaintNumberBox";
			this._stringKitAreaintNumberBox.NeedFill = false;
			this._stringKitAreaintNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
			this._stringKitAreaintNumberBox.ReadOnly = false;
			this._stringKitAreaintNumberBox.Size = new System.Drawing.Size(260, 23);
			this._stringKitAreaintNumberBox.Step = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this._stringKitAreaintNumberBox.TabIndex = 14;
			// 
			// _stringFloorIntNumberBox
			// 
			this._stringFloorIntNumberBox.CanBeNull = true;
			this._stringFloorIntNumberBox.Caption = "Этаж";
			this._stringFloorIntNumberBox.CaptionWidth = 150;
			this._stringFloorIntNumberBox.ColumnName = "String_Floor_Int";
			this._stringFloorIntNumberBox.ColumnRusName = "Этаж";
			this._stringFloorIntNumberBox.ControlTabStop = true;
			this._stringFloorIntNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
			this._stringFloorIntNumberBox.Location = new System.Drawing.Point(424, 70);
			this._stringFloorIntNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringFloorIntNumberBox.MaxValue = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this._stringFloorIntNumberBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this._stringFloorIntNumberBox.Name = "_stringFloorIntNumberBox";
			this._stringFloorIntNumberBox.NeedFill = true;
			this._stringFloorIntNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
			this._stringFloorIntNumberBox.ReadOnly = false;
			this._stringFloorIntNumberBox.Size = new System.Drawing.Size(260, 23);
			this._stringFloorIntNumberBox.Step = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this._stringFloorIntNumberBox.TabIndex = 15;
			// 
			// _stringFloorAllIntNumberBox
			// 
			this._stringFloorAllIntNumberBox.CanBeNull = true;
			this._stringFloorAllIntNumberBox.Caption = "Этажность";
			this._stringFloorAllIntNumberBox.CaptionWidth = 150;
			this._stringFloorAllIntNumberBox.ColumnName = "String_Floor_All_Int";
			this._stringFloorAllIntNumberBox.ColumnRusName = "Этажность";
			this._stringFloorAllIntNumberBox.ControlTabStop = true;
			this._stringFloorAllIntNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
			this._stringFloorAllIntNumberBox.Location = new System.Drawing.Point(424, 95);
			this._stringFloorAllIntNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringFloorAllIntNumberBox.MaxValue = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this._stringFloorAllIntNumberBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this._stringFloorAllIntNumberBox.Name = "_stringFloorAllIntNumberBox";
			this._stringFloorAllIntNumberBox.NeedFill = false;
			this._stringFloorAllIntNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
			this._stringFloorAllIntNumberBox.ReadOnly = false;
			this._stringFloorAllIntNumberBox.Size = new System.Drawing.Size(260, 23);
			this._stringFloorAllIntNumberBox.Step = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this._stringFloorAllIntNumberBox.TabIndex = 16;
			// 
			// _stringBalconyComboBox
			// 
			this._stringBalconyComboBox.CanBeNull = true;
			this._stringBalconyComboBox.CanEdit = false;
			this._stringBalconyComboBox.Caption = "Балкон";
			this._stringBalconyComboBox.CaptionWidth = 150;
			this._stringBalconyComboBox.ColumnName = "String_Balcony";
			this._stringBalconyComboBox.ColumnRusName = "Балкон";
			this._stringBalconyComboBox.ControlTabStop = true;
			this._stringBalconyComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
			this._stringBalconyComboBox.Location = new System.Drawing.Point(424, 120);
			this._stringBalconyComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringBalconyComboBox.MaxLength = 10;
			this._stringBalconyComboBox.Name = "_stringBalconyComboBox";
			this._stringBalconyComboBox.NeedFill = false;
			this._stringBalconyComboBox.ReadOnly = false;
			this._stringBalconyComboBox.SelectedIndex = -1;
			this._stringBalconyComboBox.Size = new System.Drawing.Size(260, 23);
			this._stringBalconyComboBox.TabIndex = 17;
			this._stringBalconyComboBox.Value = null;
			this._stringBalconyComboBox.ValueText = "";
			// 
			// _stringBathroomComboBox
			// 
			this._stringBathroomComboBox.CanBeNull = true;
			this._stringBathroomComboBox.CanEdit = false;
			this._stringBathroomComboBox.Caption = "Санузел";
			this._stringBathroomComboBox.CaptionWidth = 150;
			this._stringBathroomComboBox.ColumnName = "String_Bathroom";
			this._stringBathroomComboBox.ColumnRusName = "Санузел";
			this._stringBathroomComboBox.ControlTabStop = true;
			this._stringBathroomComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
			this._stringBathroomComboBox.Location = new System.Drawing.Point(424, 145);
			this._stringBathroomComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringBathroomComboBox.MaxLength = 10;
			this._stringBathroomComboBox.Name = "_stringBathroomComboBox";
			this._stringBathroomComboBox.NeedFill = false;
			this._stringBathroomComboBox.ReadOnly = false;
			this._stringBathroomComboBox.SelectedIndex = -1;
			this._stringBathroomComboBox.Size = new System.Drawing.Size(260, 23);
			this._stringBathroomComboBox.TabIndex = 18;
			this._stringBathroomComboBox.Value = null;
			this._stringBathroomComboBox.ValueText = "";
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
			this._stringTelephonyCheckBox.Location = new System.Drawing.Point(424, 170);
			this._stringTelephonyCheckBox.Name = "_stringTelephonyCheckBox";
			this._stringTelephonyCheckBox.NeedFill = false;
			this._stringTelephonyCheckBox.ReadOnly = false;
			this._stringTelephonyCheckBox.Size = new System.Drawing.Size(157, 23);
			this._stringTelephonyCheckBox.TabIndex = 19;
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
			this._stringInternetCheckBox.Location = new System.Drawing.Point(424, 195);
			this._stringInternetCheckBox.Name = "_stringInternetCheckBox";
			this._stringInternetCheckBox.NeedFill = false;
			this._stringInternetCheckBox.ReadOnly = false;
			this._stringInternetCheckBox.Size = new System.Drawing.Size(157, 23);
			this._stringInternetCheckBox.TabIndex = 20;
			this._stringInternetCheckBox.Text = "Интернет";
			this._stringInternetCheckBox.UseCompatibleTextRendering = true;
			this._stringInternetCheckBox.Value = false;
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
			this._stringPriceIntNumberBox.Location = new System.Drawing.Point(424, 220);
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
			this._stringPriceIntNumberBox.TabIndex = 22;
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
			this._stringPriceValutaComboBox.Location = new System.Drawing.Point(424, 245);
			this._stringPriceValutaComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringPriceValutaComboBox.MaxLength = 32767;
			this._stringPriceValutaComboBox.Name = "_stringPriceValutaComboBox";
			this._stringPriceValutaComboBox.NeedFill = true;
			this._stringPriceValutaComboBox.ReadOnly = false;
			this._stringPriceValutaComboBox.SelectedIndex = -1;
			this._stringPriceValutaComboBox.Size = new System.Drawing.Size(260, 23);
			this._stringPriceValutaComboBox.TabIndex = 23;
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
			this._stringPriceDescrTextBox.Location = new System.Drawing.Point(424, 270);
			this._stringPriceDescrTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringPriceDescrTextBox.MaxLength = 20;
			this._stringPriceDescrTextBox.MultiLine = false;
			this._stringPriceDescrTextBox.Name = "_stringPriceDescrTextBox";
			this._stringPriceDescrTextBox.NeedFill = false;
			this._stringPriceDescrTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
			this._stringPriceDescrTextBox.PasswordChar = '\0';
			this._stringPriceDescrTextBox.ReadOnly = false;
			this._stringPriceDescrTextBox.Size = new System.Drawing.Size(400, 23);
			this._stringPriceDescrTextBox.TabIndex = 24;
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
			this._usersNoticeImageNamePhotoEdit.Location = new System.Drawing.Point(424, 295);
			this._usersNoticeImageNamePhotoEdit.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._usersNoticeImageNamePhotoEdit.MaxLength = 32767;
			this._usersNoticeImageNamePhotoEdit.MinimumSize = new System.Drawing.Size(175, 23);
			this._usersNoticeImageNamePhotoEdit.MultiLine = false;
			this._usersNoticeImageNamePhotoEdit.Name = "_usersNoticeImageNamePhotoEdit";
			this._usersNoticeImageNamePhotoEdit.NeedFill = false;
			this._usersNoticeImageNamePhotoEdit.ReadOnly = false;
			this._usersNoticeImageNamePhotoEdit.Size = new System.Drawing.Size(400, 23);
			this._usersNoticeImageNamePhotoEdit.TabIndex = 25;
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
			this._stringAddInfTextBox.Location = new System.Drawing.Point(7, 345);
			this._stringAddInfTextBox.MaxLength = 500;
			this._stringAddInfTextBox.MultiLine = true;
			this._stringAddInfTextBox.Name = "_stringAddInfTextBox";
			this._stringAddInfTextBox.NeedFill = false;
			this._stringAddInfTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
			this._stringAddInfTextBox.PasswordChar = '\0';
			this._stringAddInfTextBox.ReadOnly = false;
			this._stringAddInfTextBox.Size = new System.Drawing.Size(817, 48);
			this._stringAddInfTextBox.TabIndex = 26;
			this._stringAddInfTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this._stringAddInfTextBox.Value = "";
			// 
			// _stringMetroMetroControl
			// 
			this._stringMetroMetroControl.Caption = "Метро";
			this._stringMetroMetroControl.CaptionWidth = 150;
			this._stringMetroMetroControl.ColumnName = "String_Metro";
			this._stringMetroMetroControl.ColumnRusName = "Метро";
			this._stringMetroMetroControl.ControlTabStop = true;
			this._stringMetroMetroControl.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
			this._stringMetroMetroControl.Location = new System.Drawing.Point(7, 95);
			this._stringMetroMetroControl.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringMetroMetroControl.MaxLength = 50;
			this._stringMetroMetroControl.MinimumSize = new System.Drawing.Size(175, 23);
			this._stringMetroMetroControl.MultiElement = false;
			this._stringMetroMetroControl.MultiLine = false;
			this._stringMetroMetroControl.Name = "_stringMetroMetroControl";
			this._stringMetroMetroControl.NeedFill = true;
			this._stringMetroMetroControl.ReadOnly = false;
			this._stringMetroMetroControl.Size = new System.Drawing.Size(400, 23);
			this._stringMetroMetroControl.TabIndex = 3;
			this._stringMetroMetroControl.Value = "";
			this._stringMetroMetroControl.ValueChanged += new velvoVik.Editors.DorlarenCommonPopupControl.ValueChangedEventHandler(this._stringMetroMetroControl_ValueChanged);
			// 
			// _stringHouseAdrPopupControl
			// 
			this._stringHouseAdrPopupControl.Caption = "Улица";
			this._stringHouseAdrPopupControl.CaptionWidth = 150;
			this._stringHouseAdrPopupControl.ColumnName = "String_HouseAdr";
			this._stringHouseAdrPopupControl.ColumnRusName = "Улица";
			this._stringHouseAdrPopupControl.ControlMode = RealtyManagers.Setting.FormCollection.FormControl.BaseLocationControl.ControlModeType.Edit;
			this._stringHouseAdrPopupControl.ControlTabStop = true;
			this._stringHouseAdrPopupControl.FilterOperation = velvoVik.DorlarenFilterOperation.In;
			this._stringHouseAdrPopupControl.Location = new System.Drawing.Point(7, 120);
			this._stringHouseAdrPopupControl.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringHouseAdrPopupControl.MaxLength = 32767;
			this._stringHouseAdrPopupControl.MultiLine = false;
			this._stringHouseAdrPopupControl.Name = "_stringHouseAdrPopupControl";
			this._stringHouseAdrPopupControl.NeedFill = true;
			this._stringHouseAdrPopupControl.ReadOnly = false;
			this._stringHouseAdrPopupControl.Size = new System.Drawing.Size(400, 23);
			this._stringHouseAdrPopupControl.TabIndex = 4;
			this._stringHouseAdrPopupControl.Value = "";
			this._stringHouseAdrPopupControl.ValueChanged += new velvoVik.Editors.DorlarenCommonPopupControl.ValueChangedEventHandler(this.AddrChanged);
			// 
			// realtyGoogleMapEditControl1
			// 
			this.realtyGoogleMapEditControl1.Caption = "На карте";
			this.realtyGoogleMapEditControl1.CaptionWidth = 150;
			this.realtyGoogleMapEditControl1.ColumnName = "Coordinates";
			this.realtyGoogleMapEditControl1.ColumnRusName = "На карте";
			this.realtyGoogleMapEditControl1.ControlTabStop = true;
			this.realtyGoogleMapEditControl1.FilterOperation = velvoVik.DorlarenFilterOperation.In;
			this.realtyGoogleMapEditControl1.Location = new System.Drawing.Point(7, 295);
			this.realtyGoogleMapEditControl1.MaximumSize = new System.Drawing.Size(9999999, 23);
			this.realtyGoogleMapEditControl1.MaxLength = 32767;
			this.realtyGoogleMapEditControl1.MultiLine = false;
			this.realtyGoogleMapEditControl1.Name = "realtyGoogleMapEditControl1";
			this.realtyGoogleMapEditControl1.NeedFill = false;
			this.realtyGoogleMapEditControl1.ReadOnly = false;
			this.realtyGoogleMapEditControl1.Size = new System.Drawing.Size(400, 23);
			this.realtyGoogleMapEditControl1.TabIndex = 11;
			this.realtyGoogleMapEditControl1.Value = "";
			// 
			// EditFormRubr100041
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(862, 608);
			this.Name = "EditFormRubr100041";
			this._gbEdit.ResumeLayout(false);
			this._dialogPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

        /// <summary>
        /// readOnly goes to the base form, which provides the _readOnly flag that every handler
        /// checks.
        /// </summary>
        public EditFormRubr100041(string text, RealtyDictionaryCollectionList dictionryCollection, DorlarenDataRow row, bool readOnly)
            : base(dictionryCollection, row, readOnly)
        {
            InitializeComponent();

			if (readOnly)
			{
				// Trim keeps the read-only suffix one space away from the title text.
				this.Text = text.Trim() + " (только для чтения)";
			}
			else
			{
				this.Text = text;
			}

			// Object types and currencies come from the dictionary collection; the other three
			// lists are reference lists fetched by id.
			_stringApartmComboBox.AddRange(_dictionryCollection.Apartm.GetDmirItems());
			_stringTimeReaComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(22));
			_stringBalconyComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(28));
			_stringBathroomComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(29));
			_stringPriceValutaComboBox.AddRange(_dictionryCollection.Valuta.GetDmirItems());

			// Must come after the combo boxes are filled, so the stored values can match an item
			// in each list.
			SetControlsFromRow();

			// Runs the object-type rule once after the row is loaded, so an existing non-room
			// listing opens with the room count cleared and locked, not only after the user
			// changes the type.
			_stringApartmComboBox_ComboBoxSelectedIndexChanged(_stringApartmComboBox, new EventArgs());
		}

        private void _stringApartmComboBox_ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // In read-only mode the room count keeps whatever state the base form gave it.
            if (!_readOnly)
            {
				// The room count is editable only when the selected object type equals the
				// dictionary's room value; a null selection counts as not a room.
				if (_dictionryCollection.Apartm.Room.Value.Equals(_stringApartmComboBox.Value))
                {
                    // Unlocking keeps whatever room count the box already holds.
                    _stringRoomCountIntNumberBox.ReadOnly = false;
                }
                else
                {
                    // Clearing before locking keeps a leftover room count from being saved with a
                    // listing whose object type is not a room.
                    _stringRoomCountIntNumberBox.Clear();
                    _stringRoomCountIntNumberBox.ReadOnly = true;
                }
            }
        }
		/// <summary>
		/// Handles both the street control and the house text box, so the map search string is
		/// rebuilt when either part of the address changes.
		/// </summary>
		private void AddrChanged(object sender, EventArgs e)
		{
			// Example: street "Lenina" and house "7" give "Москва Lenina 7"; with both empty the
			// trailing spaces are trimmed, leaving "Москва".
			if (!_readOnly)
			{
				//"Адрес"
				realtyGoogleMapEditControl1.SetSearchString(("Москва " + _stringHouseAdrPopupControl.Value + " " + _stringHouseTextBox.Value).Trim());
			}
		}

		/// <summary>
		/// Narrows the street choice to the selected metro station; skipped in read-only mode so a
		/// loaded record is not altered.
		/// </summary>
		private void _stringMetroMetroControl_ValueChanged(object sender, EventArgs e)
		{
			if (!_readOnly)
			{
				// The trimmed station text is passed on, so stray surrounding spaces do not reach
				// the street control.
				_stringHouseAdrPopupControl.SetMetroString(_stringMetroMetroControl.Value.Trim());
			}
		}
	}
}
