/*
 * Shows one data row in a dialog built on the base EditForm, where each control reads and writes
 * the row column named by its ColumnName. The constructor builds the controls, sets the title and
 * fills the three lists, then loads the row through the base SetControlsFromRow. Two ValueChanged
 * handlers link the location controls. A metro change narrows the street lookup, and a street
 * change retargets the map search. In read-only mode both handlers do nothing.
 */
using System;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Editors;
using velvoVik.Forms;
using RealtyManagers;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormControl;

namespace RealtyManagers.Setting.FormCollection.FormEdit
{
    /// <summary>
    /// Edit dialog for one listing; the bound column names in the designer code define which row
    /// fields it reads and writes.
    /// </summary>
    public class EditFormRubr100091 : EditForm
    {
        private System.ComponentModel.IContainer components;
         private RealtyCommon.Controls.RealtyComboBox _stringApartmComboBox;
         /// <summary>
         /// Whole numbers only, from 0 to 999999 in steps of 1; NeedFill is false, so the area may
         /// be left empty.
         /// </summary>
         private RealtyCommon.Controls.RealtyNumberBox _stringTotalAreaintNumberBox;
         private RealtyCommon.Controls.RealtyComboBox _stringTypeBargainComboBox;
         /// <summary>
         /// Decimal price with a minimum of 0; NeedFill is true, unlike the area box.
         /// </summary>
         private RealtyCommon.Controls.RealtyNumberBox _stringPriceIntNumberBox;
         private RealtyCommon.Controls.RealtyComboBox _stringPriceValutaComboBox;
         private RealtyCommon.Controls.RealtyTextBox _stringPriceDescrTextBox;
         /// <summary>
         /// Has an empty ColumnName and binds two columns instead: the file name to
         /// UsersNotice_ImageName and the file bytes to UsersNotice_ImageData.
         /// </summary>
         private RealtyManagers.Setting.FormCollection.FormControl.RealtyPhotoEditControl _usersNoticeImageNamePhotoEdit;
         private RealtyCommon.Controls.RealtyTextBox _stringAddInfTextBox;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyMetroControl _stringMetroMetroControl;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyMoscowStreetControl _stringHouseAdrPopupControl;
        /// <summary>
        /// Bound to the Coordinates column; AddrChanged sets its search text from the street value.
        /// </summary>
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapEditControl realtyGoogleMapEditControl1;

        #region Конструктор

        /// <summary>
        /// Добавление или редактирование записи в базе
        /// </summary>
        /// <param name="text">Заголовок формы</param>
        /// <param name="dictionryCollection">Справочники</param>
        /// <param name="row">Строка с данными</param>
        /// <param name="readOnly">Только для чтения</param>
        public EditFormRubr100091(string text, RealtyDictionaryCollectionList dictionryCollection, velvoVik.Grid.DorlarenDataRow row, bool readOnly) : 
            base(dictionryCollection, row, readOnly)
        {
            // Controls must exist before the combo boxes are filled and the row is loaded below.
            InitializeComponent();
            
            // Trim keeps a trailing space in the title from doubling before the suffix.
            if (readOnly)
                Text = text.Trim() + " (только для чтения)";
            else
                Text = text;
            
            // The object and bargain-type lists take their items from reference entries fetched by
            // these IDs, while the currency list comes from the Valuta dictionary held by the base
            // form.
            _stringApartmComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(17));
            _stringTypeBargainComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(16));
            _stringPriceValutaComboBox.AddRange(_dictionryCollection.Valuta.GetDmirItems());

            // Runs after the lists are filled so stored values can match their items.
            SetControlsFromRow();
        }
        #endregion

        #region Private
        #region Работа с адресом
        /// <summary>
        /// Wired to the street control's ValueChanged in InitializeComponent. For example, a street
        /// value of "Тверская" gives the map the search text "Москва Тверская".
        /// </summary>
        private void AddrChanged(object sender, EventArgs e)
        {
            // In read-only mode loading the row must not retarget the map or the street lookup.
            if (!_readOnly)
            {
                // The search string always starts with the city name, so an empty street still
                // searches the city alone; Trim drops the trailing space left in that case.
                realtyGoogleMapEditControl1.SetSearchString(("Москва " + _stringHouseAdrPopupControl.Value).Trim());
            }
        }
        #endregion
        #region Работа с Метро
        /// <summary>
        /// Wired to the metro control's ValueChanged, so choosing a station feeds the street
        /// control before any street is picked.
        /// </summary>
        private void _stringMetroMetroControl_ValueChanged(object sender, EventArgs e)
        {
            if (!_readOnly)
            {
                // Passes the station to the street lookup so it can narrow its suggestions.
                _stringHouseAdrPopupControl.SetMetroString(_stringMetroMetroControl.Value.Trim());
            }
        }
        #endregion
        #endregion

        #region Control's
        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        /// <param name="disposing">Освобождать управляемые ресурсы</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds non-visual parts, hence the check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form can always release what it
            // owns.
            base.Dispose(disposing);
        }

        #region Инициализация
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._stringApartmComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringTotalAreaintNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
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
            this._gbEdit.Controls.Add(this.realtyGoogleMapEditControl1);
            this._gbEdit.Controls.Add(this._stringHouseAdrPopupControl);
            this._gbEdit.Controls.Add(this._stringMetroMetroControl);
            this._gbEdit.Controls.Add(this._stringApartmComboBox);
            this._gbEdit.Controls.Add(this._stringTotalAreaintNumberBox);
            this._gbEdit.Controls.Add(this._stringTypeBargainComboBox);
            this._gbEdit.Controls.Add(this._stringPriceIntNumberBox);
            this._gbEdit.Controls.Add(this._stringPriceValutaComboBox);
            this._gbEdit.Controls.Add(this._stringPriceDescrTextBox);
            this._gbEdit.Controls.Add(this._usersNoticeImageNamePhotoEdit);
            this._gbEdit.Controls.Add(this._stringAddInfTextBox);
            this._gbEdit.Size = new System.Drawing.Size(834, 199);
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Size = new System.Drawing.Size(838, 351);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Location = new System.Drawing.Point(12, 363);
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
            this._stringTotalAreaintNumberBox.Location = new System.Drawing.Point(7, 120);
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
            this._stringTotalAreaintNumberBox.NeedFill = false;
            this._stringTotalAreaintNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringTotalAreaintNumberBox.ReadOnly = false;
            this._stringTotalAreaintNumberBox.Size = new System.Drawing.Size(260, 23);
            this._stringTotalAreaintNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._stringTotalAreaintNumberBox.TabIndex = 4;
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
            this._stringTypeBargainComboBox.Location = new System.Drawing.Point(424, 20);
            this._stringTypeBargainComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringTypeBargainComboBox.MaxLength = 10;
            this._stringTypeBargainComboBox.Name = "_stringTypeBargainComboBox";
            this._stringTypeBargainComboBox.NeedFill = true;
            this._stringTypeBargainComboBox.ReadOnly = false;
            this._stringTypeBargainComboBox.SelectedIndex = -1;
            this._stringTypeBargainComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringTypeBargainComboBox.TabIndex = 5;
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
            this._stringPriceIntNumberBox.Location = new System.Drawing.Point(424, 45);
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
            this._stringPriceIntNumberBox.TabIndex = 6;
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
            this._stringPriceValutaComboBox.Location = new System.Drawing.Point(424, 70);
            this._stringPriceValutaComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringPriceValutaComboBox.MaxLength = 32767;
            this._stringPriceValutaComboBox.Name = "_stringPriceValutaComboBox";
            this._stringPriceValutaComboBox.NeedFill = true;
            this._stringPriceValutaComboBox.ReadOnly = false;
            this._stringPriceValutaComboBox.SelectedIndex = -1;
            this._stringPriceValutaComboBox.Size = new System.Drawing.Size(260, 23);
            this._stringPriceValutaComboBox.TabIndex = 7;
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
            this._stringPriceDescrTextBox.Location = new System.Drawing.Point(424, 95);
            this._stringPriceDescrTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringPriceDescrTextBox.MaxLength = 20;
            this._stringPriceDescrTextBox.MultiLine = false;
            this._stringPriceDescrTextBox.Name = "_stringPriceDescrTextBox";
            this._stringPriceDescrTextBox.NeedFill = false;
            this._stringPriceDescrTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringPriceDescrTextBox.PasswordChar = '\0';
            this._stringPriceDescrTextBox.ReadOnly = false;
            this._stringPriceDescrTextBox.Size = new System.Drawing.Size(400, 23);
            this._stringPriceDescrTextBox.TabIndex = 8;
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
            this._usersNoticeImageNamePhotoEdit.Location = new System.Drawing.Point(424, 120);
            this._usersNoticeImageNamePhotoEdit.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._usersNoticeImageNamePhotoEdit.MaxLength = 32767;
            this._usersNoticeImageNamePhotoEdit.MinimumSize = new System.Drawing.Size(175, 23);
            this._usersNoticeImageNamePhotoEdit.MultiLine = false;
            this._usersNoticeImageNamePhotoEdit.Name = "_usersNoticeImageNamePhotoEdit";
            this._usersNoticeImageNamePhotoEdit.NeedFill = false;
            this._usersNoticeImageNamePhotoEdit.ReadOnly = false;
            this._usersNoticeImageNamePhotoEdit.Size = new System.Drawing.Size(400, 23);
            this._usersNoticeImageNamePhotoEdit.TabIndex = 9;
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
            this._stringAddInfTextBox.Location = new System.Drawing.Point(7, 145);
            this._stringAddInfTextBox.MaxLength = 500;
            this._stringAddInfTextBox.MultiLine = true;
            this._stringAddInfTextBox.Name = "_stringAddInfTextBox";
            this._stringAddInfTextBox.NeedFill = false;
            this._stringAddInfTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringAddInfTextBox.PasswordChar = '\0';
            this._stringAddInfTextBox.ReadOnly = false;
            this._stringAddInfTextBox.Size = new System.Drawing.Size(817, 48);
            this._stringAddInfTextBox.TabIndex = 10;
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
            this._stringHouseAdrPopupControl.FilterOperation = velvoVik.DorlarenFilterOperation.In;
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
            this.realtyGoogleMapEditControl1.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this.realtyGoogleMapEditControl1.Location = new System.Drawing.Point(7, 95);
            this.realtyGoogleMapEditControl1.MaximumSize = new System.Drawing.Size(9999999, 23);
            this.realtyGoogleMapEditControl1.MaxLength = 32767;
            this.realtyGoogleMapEditControl1.MultiLine = false;
            this.realtyGoogleMapEditControl1.Name = "realtyGoogleMapEditControl1";
            this.realtyGoogleMapEditControl1.NeedFill = false;
            this.realtyGoogleMapEditControl1.ReadOnly = false;
            this.realtyGoogleMapEditControl1.Size = new System.Drawing.Size(400, 23);
            this.realtyGoogleMapEditControl1.TabIndex = 3;
            this.realtyGoogleMapEditControl1.Value = "";
            // 
            // EditFormRubr100091
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(862, 410);
            this.Name = "EditFormRubr100091";
            this._gbEdit.ResumeLayout(false);
            this._dialogPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
