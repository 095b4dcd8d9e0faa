/*
 * A Windows Forms dialog for editing one record, built on EditForm. Each control is bound to a
 * column of the row through its ColumnName. The constructor builds the layout, sets the window
 * title, fills the dropdown lists, and then loads the row values into the controls. Two handlers
 * connect the address controls: picking a metro station updates the street control, and a street
 * change updates the map search text. Both handlers do nothing when the form was opened read-only.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using velvoVik.Forms;
using RealtyCommon.Controls;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormControl;
using System.Drawing;


namespace RealtyManagers.Setting.FormCollection.FormEdit
{
	/// <summary>
	/// Объекты - Аренда, посуточно
	/// </summary>
	public class EditFormRubr100071 : EditForm
	{

		#region Construct

        /// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="text">Заголовок формы</param>
		/// <param name="dictionryCollection">Коллекция справочников, используемых для редактирования</param>
		public EditFormRubr100071(string text, RealtyDictionaryCollectionList dictionryCollection, velvoVik.Grid.DorlarenDataRow row, bool readOnly)
			: base(dictionryCollection, row, readOnly)
		{
			//
			// Требуется для поддержки конструктора форм Windows
			//
			InitializeComponent();

            //
			// Заголовок формы
			//
			if (readOnly)
			{
				// Only the read-only title is trimmed before the suffix; the editable title keeps
				// the caller's text unchanged.
				Text = text.Trim() + " (только для чтения)";
			}
			else
			{
				Text = text;
			}

			//
			// Добавление комбобоксов
			//
			this._stringApartmComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(2));
            // The numeric arguments select reference lists by ID; each must match the column its
            // combobox is bound to.
            this._stringTimeReaComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(22));
            this._stringParkingComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(30));
            // Every list is filled before SetControlsFromRow runs at the end of the constructor,
            // so the items already exist when the row values are loaded into the comboboxes.
            this._stringTypeBargainComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(16));
            // The currency list comes from the dictionary collection passed in, not from the
            // reference lists used above.
            this._stringPriceValutaComboBox.AddRange(this._dictionryCollection.Valuta.GetDmirItems());

			//
			// Заполнение контролов строкой из таблицы
			//
			SetControlsFromRow();
		}
        #endregion

        #region Private Event Methods
        /// <summary>
        /// Wired to the street control's ValueChanged event in InitializeComponent. The search text
        /// always begins with the fixed city prefix, followed by whatever the street control
        /// currently holds.
        /// </summary>
        private void AddrChanged(object sender, EventArgs e)
        {
            if (!_readOnly)
            {
                // Trim matters when the street value is empty: the search string becomes just the
                // city name with no trailing space. Skipped in read-only mode so viewing a record
                // never moves the map search.
                realtyGoogleMapEditControl1.SetSearchString(("Москва " + _stringHouseAdrPopupControl.Value).Trim());
            }
        }

        /// <summary>
        /// Wired to the metro control's ValueChanged event. Only the station text is passed on; the
        /// street control decides what to do with it.
        /// </summary>
        private void _stringMetroMetroControl_ValueChanged(object sender, EventArgs e)
        {
            if (!_readOnly)
            {
                // Pushes the chosen station into the street control; if that changes the street
                // value, AddrChanged runs next and refreshes the map search, so one metro pick can
                // update both.
                _stringHouseAdrPopupControl.SetMetroString(this._stringMetroMetroControl.Value.Trim());
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose; the base class still
            // runs for finalizer calls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this._stringApartmComboBox = new RealtyCommon.Controls.RealtyComboBox();
			this._stringTimeNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
			this._stringTimeReaComboBox = new RealtyCommon.Controls.RealtyComboBox();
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
			this._stringMetroMetroControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyMetroControl();
			this._stringHouseAdrPopupControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyMoscowStreetControl();
			this.realtyGoogleMapEditControl1 = new RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapEditControl();
			this._gbEdit.SuspendLayout();
			this._dialogPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _gbEdit
			// 
			this._gbEdit.Controls.Add(this._stringHouseAdrPopupControl);
			this._gbEdit.Controls.Add(this.realtyGoogleMapEditControl1);
			this._gbEdit.Controls.Add(this._stringMetroMetroControl);
			this._gbEdit.Controls.Add(this._stringApartmComboBox);
			this._gbEdit.Controls.Add(this._stringTimeNumberBox);
			this._gbEdit.Controls.Add(this._stringTimeReaComboBox);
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
			this._stringApartmComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.InAnd;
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
			// _stringTimeNumberBox
			// 
			this._stringTimeNumberBox.CanBeNull = true;
			this._stringTimeNumberBox.Caption = "Время до метро (минут)";
			this._stringTimeNumberBox.CaptionWidth = 150;
			this._stringTimeNumberBox.ColumnName = "String_Time";
			this._stringTimeNumberBox.ColumnRusName = "Время до метро (минут)";
			this._stringTimeNumberBox.ControlTabStop = true;
			this._stringTimeNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.InAnd;
			this._stringTimeNumberBox.Location = new System.Drawing.Point(7, 95);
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
			this._stringTimeNumberBox.TabIndex = 3;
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
			this._stringTimeReaComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.InAnd;
			this._stringTimeReaComboBox.Location = new System.Drawing.Point(7, 120);
			this._stringTimeReaComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringTimeReaComboBox.MaxLength = 10;
			this._stringTimeReaComboBox.Name = "_stringTimeReaComboBox";
			this._stringTimeReaComboBox.NeedFill = false;
			this._stringTimeReaComboBox.ReadOnly = false;
			this._stringTimeReaComboBox.SelectedIndex = -1;
			this._stringTimeReaComboBox.Size = new System.Drawing.Size(260, 23);
			this._stringTimeReaComboBox.TabIndex = 4;
			this._stringTimeReaComboBox.Value = null;
			this._stringTimeReaComboBox.ValueText = "";
			// 
			// _stringTotalAreaintNumberBox
			// 
			this._stringTotalAreaintNumberBox.CanBeNull = true;
			this._stringTotalAreaintNumberBox.Caption = "Общая площадь";
			this._stringTotalAreaintNumberBox.CaptionWidth = 150;
			this._stringTotalAreaintNumberBox.ColumnName = "String_TotalArea_int";
			this._stringTotalAreaintNumberBox.ColumnRusName = "Общая площадь";
			this._stringTotalAreaintNumberBox.ControlTabStop = true;
			this._stringTotalAreaintNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.InAnd;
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
			this._stringParkingComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.InAnd;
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
			this._stringTelephonyCheckBox.FilterOperation = velvoVik.DorlarenFilterOperation.InAnd;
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
			this._stringInternetCheckBox.FilterOperation = velvoVik.DorlarenFilterOperation.InAnd;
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
			this._stringPrivateCheckBox.FilterOperation = velvoVik.DorlarenFilterOperation.InAnd;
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
			this._stringTypeBargainComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.InAnd;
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
			this._stringPriceIntNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.InAnd;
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
			this._stringPriceValutaComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.InAnd;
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
			this._stringPriceDescrTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.InAnd;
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
			this._usersNoticeImageNamePhotoEdit.FilterOperation = velvoVik.DorlarenFilterOperation.None;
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
			this._stringAddInfTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.InAnd;
			this._stringAddInfTextBox.Location = new System.Drawing.Point(7, 221);
			this._stringAddInfTextBox.MaxLength = 500;
			this._stringAddInfTextBox.MultiLine = true;
			this._stringAddInfTextBox.Name = "_stringAddInfTextBox";
			this._stringAddInfTextBox.NeedFill = false;
			this._stringAddInfTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
			this._stringAddInfTextBox.PasswordChar = '\0';
			this._stringAddInfTextBox.ReadOnly = false;
			this._stringAddInfTextBox.Size = new System.Drawing.Size(817, 48);
			this._stringAddInfTextBox.TabIndex = 15;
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
			this._stringMetroMetroControl.FilterOperation = velvoVik.DorlarenFilterOperation.InAnd;
			this._stringMetroMetroControl.Location = new System.Drawing.Point(7, 45);
			this._stringMetroMetroControl.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringMetroMetroControl.MaxLength = 50;
			this._stringMetroMetroControl.MinimumSize = new System.Drawing.Size(175, 23);
			this._stringMetroMetroControl.MultiElement = false;
			this._stringMetroMetroControl.MultiLine = false;
			this._stringMetroMetroControl.Name = "_stringMetroMetroControl";
			this._stringMetroMetroControl.NeedFill = true;
			this._stringMetroMetroControl.ReadOnly = false;
			this._stringMetroMetroControl.Size = new System.Drawing.Size(400, 23);
			this._stringMetroMetroControl.TabIndex = 1;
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
			this._stringHouseAdrPopupControl.FilterOperation = velvoVik.DorlarenFilterOperation.None;
			this._stringHouseAdrPopupControl.Location = new System.Drawing.Point(7, 70);
			this._stringHouseAdrPopupControl.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._stringHouseAdrPopupControl.MaxLength = 32767;
			this._stringHouseAdrPopupControl.MultiLine = false;
			this._stringHouseAdrPopupControl.Name = "_stringHouseAdrPopupControl";
			this._stringHouseAdrPopupControl.NeedFill = true;
			this._stringHouseAdrPopupControl.ReadOnly = false;
			this._stringHouseAdrPopupControl.Size = new System.Drawing.Size(400, 23);
			this._stringHouseAdrPopupControl.TabIndex = 2;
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
			this.realtyGoogleMapEditControl1.FilterOperation = velvoVik.DorlarenFilterOperation.None;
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
			// EditFormRubr100071
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(862, 484);
			this.Name = "EditFormRubr100071";
			this._gbEdit.ResumeLayout(false);
			this._dialogPanel.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        /// <summary>
        /// Each control reads and writes the row column named in its ColumnName. NeedFill is true
        /// for the object, metro, street, area, deal type, price and currency controls, and false
        /// for the rest.
        /// </summary>
        private RealtyCommon.Controls.RealtyComboBox _stringApartmComboBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringTimeNumberBox;
        private RealtyCommon.Controls.RealtyComboBox _stringTimeReaComboBox;
        private RealtyCommon.Controls.RealtyNumberBox _stringTotalAreaintNumberBox;
        private RealtyCommon.Controls.RealtyComboBox _stringParkingComboBox;
        private RealtyCommon.Controls.RealtyCheckBox _stringTelephonyCheckBox;
        private RealtyCommon.Controls.RealtyCheckBox _stringInternetCheckBox;
        private RealtyCommon.Controls.RealtyCheckBox _stringPrivateCheckBox;
        private RealtyCommon.Controls.RealtyComboBox _stringTypeBargainComboBox;
        /// <summary>
        /// This is the only number box that uses the Decimal type; the time and area boxes use Int.
        /// All three have a minimum of zero and a step of one.
        /// </summary>
        private RealtyCommon.Controls.RealtyNumberBox _stringPriceIntNumberBox;
        private RealtyCommon.Controls.RealtyComboBox _stringPriceValutaComboBox;
        private RealtyCommon.Controls.RealtyTextBox _stringPriceDescrTextBox;
        /// <summary>
        /// Its ColumnName is empty. Instead, the photo control uses two columns: one for the file
        /// name and one for the binary image data. Its FilterOperation is None, unlike most of the
        /// other controls.
        /// </summary>
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyPhotoEditControl _usersNoticeImageNamePhotoEdit;
        private RealtyCommon.Controls.RealtyTextBox _stringAddInfTextBox;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyMetroControl _stringMetroMetroControl;
        /// <summary>
        /// Has two roles: it receives the metro string from the metro handler, and its own changes
        /// drive the map search through AddrChanged.
        /// </summary>
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyMoscowStreetControl _stringHouseAdrPopupControl;
        /// <summary>
        /// Bound to the Coordinates column. Within this form, only AddrChanged changes it, by
        /// setting its search string.
        /// </summary>
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapEditControl realtyGoogleMapEditControl1;
        #endregion
    }
}
