/*
 * Shows an edit form for one data row, with controls for the object, its address, price, photos
 * and description. The base form receives the row and the read-only flag. The constructor builds
 * the controls, fills the three lookup lists and only then loads the row's values into the
 * controls. Afterwards, changes to region, oblast or town rebuild the map search string, and a
 * region or oblast change also narrows the lower address controls. The street box has no handler
 * here, so its text reaches the map search only when one of those three address controls changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Forms;
using RealtyCommon.Controls;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormControl;
using velvoVik.Grid;
using velvoVik.Editors;

namespace RealtyManagers.Setting.FormCollection.FormEdit
{
    /// <summary>
    /// Форма редакирования карточки
    /// </summary>
    public class EditFormRubr100093 : EditForm
    {
        private System.ComponentModel.IContainer components;
        private RealtyComboBox _stringApartmComboBox;
        private RealtyNumberBox _stringTotalAreaintNumberBox;
        private RealtyComboBox _stringTypeBargainComboBox;
        private RealtyNumberBox _stringPriceIntNumberBox;
        private RealtyComboBox _stringPriceValutaComboBox;
        private RealtyTextBox _stringPriceDescrTextBox;
        private RealtyPhotoEditControl _usersNoticeImageNamePhotoEdit;
        private RealtyTextBox _stringAddInfTextBox;
        private RealtyRFTownControl _RFTownControl;
        private RealtyRFOblastControl _RFOblastControl;
        private RealtyRFRegionControl _RFRegionControl;
        /// <summary>
        /// Bound to the "Coordinates" column; its search string is rebuilt by AddrChanged from the
        /// four address fields.
        /// </summary>
        private RealtyGoogleMapEditControl realtyGoogleMapEditControl1;
        private RealtyTextBox _stringHouseAdrTextBox;

        /// <summary>
        /// Конструктор формы
        /// </summary>
        /// <param name="text">Заголовок формы</param>
        /// <param name="dictionryCollection">Словарная коллекция</param>
        /// <param name="row">Строка данных</param>
        /// <param name="readOnly">Флаг показывающий что форма работает в режиме "только для чтения"</param>
        public EditFormRubr100093(string text, RealtyDictionaryCollectionList dictionryCollection, DorlarenDataRow row, bool readOnly)
            : base(dictionryCollection, row, readOnly)
        {
            // Must run first: the control fields stay null until InitializeComponent creates them.
            InitializeComponent();
            // Only the read-only title is trimmed, before the suffix is appended; otherwise the
            // title is used as given.
            if (readOnly)
                Text = text.Trim() + " (только для чтения)";
            else
                Text = text;

            // Both reference lists come from the shared RealtyManager instance by numeric id,
            // while the currency list comes from the form's dictionary collection.
            _stringApartmComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(17));
            _stringTypeBargainComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(16));
            _stringPriceValutaComboBox.AddRange(_dictionryCollection.Valuta.GetDmirItems());
            // Runs after the lookup lists are filled, so values read from the row have items to
            // select.
            SetControlsFromRow();
        }

        /// <summary>
        /// Адрес объекта изменен
        /// </summary>
        private void AddrChanged(object sender, EventArgs e)
        {
            // In read-only mode the map search string is left unchanged.
            if (!_readOnly)
            {
                // Order is region, oblast, town, street. Trim only strips the ends: region "A"
                // alone gives "A", but with oblast empty, "A" and town "B" give "A  B".
                realtyGoogleMapEditControl1.SetSearchString((_RFRegionControl.Value + " " + _RFOblastControl.Value + " " + _RFTownControl.Value + " " + _stringHouseAdrTextBox.Value).Trim());
            }
        }

        private void _RFRegionControl_ValueChanged(object sender, EventArgs e)
        {
            // The map search is updated first, from the new region and the current oblast and
            // town.
            AddrChanged(sender, e);
            if (!_readOnly)
            {
                // The new region is passed to both the oblast and town controls, so towns follow
                // the region even when no oblast is chosen.
                _RFOblastControl.SetRegionString(_RFRegionControl.Value.Trim());
                _RFTownControl.SetRegionString(_RFRegionControl.Value.Trim());
            }
        }

        /// <summary>
        /// Wired only to the oblast control. Town changes go straight to AddrChanged, because no
        /// lower control depends on the town.
        /// </summary>
        private void _RFOblastControl_ValueChanged(object sender, EventArgs e)
        {
            AddrChanged(sender, e);
            if (!_readOnly)
            {
                // A new oblast is passed only to the town control; the region control is not
                // touched.
                _RFTownControl.SetOblastString(_RFOblastControl.Value.Trim());
            }
        }

        /// <summary>
        /// Releases the designer container before the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called whether or not disposing is true, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and places it in the inherited _gbEdit group box, with layout
        /// suspended until all are set. Each control's ColumnName ties it to a row column. The
        /// TabIndex values order the address as region 1, oblast 2, town 3, street 4 and map 5.
        /// </summary>
        private void InitializeComponent()
        {
            this._stringApartmComboBox = new RealtyComboBox();
            this._stringTotalAreaintNumberBox = new RealtyNumberBox();
            this._stringTypeBargainComboBox = new RealtyComboBox();
            this._stringPriceIntNumberBox = new RealtyNumberBox();
            this._stringPriceValutaComboBox = new RealtyComboBox();
            this._stringPriceDescrTextBox = new RealtyTextBox();
            this._usersNoticeImageNamePhotoEdit = new RealtyPhotoEditControl();
            this._stringAddInfTextBox = new RealtyTextBox();
            this._RFTownControl = new RealtyRFTownControl();
            this._RFOblastControl = new RealtyRFOblastControl();
            this._RFRegionControl = new RealtyRFRegionControl();
            this.realtyGoogleMapEditControl1 = new RealtyGoogleMapEditControl();
            this._stringHouseAdrTextBox = new RealtyTextBox();
            this._gbEdit.SuspendLayout();
            this._dialogPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gbEdit
            // 
            this._gbEdit.Controls.Add(this._stringHouseAdrTextBox);
            this._gbEdit.Controls.Add(this.realtyGoogleMapEditControl1);
            this._gbEdit.Controls.Add(this._RFTownControl);
            this._gbEdit.Controls.Add(this._RFOblastControl);
            this._gbEdit.Controls.Add(this._RFRegionControl);
            this._gbEdit.Controls.Add(this._stringApartmComboBox);
            this._gbEdit.Controls.Add(this._stringTotalAreaintNumberBox);
            this._gbEdit.Controls.Add(this._stringTypeBargainComboBox);
            this._gbEdit.Controls.Add(this._stringPriceIntNumberBox);
            this._gbEdit.Controls.Add(this._stringPriceValutaComboBox);
            this._gbEdit.Controls.Add(this._stringPriceDescrTextBox);
            this._gbEdit.Controls.Add(this._usersNoticeImageNamePhotoEdit);
            this._gbEdit.Controls.Add(this._stringAddInfTextBox);
            this._gbEdit.Size = new Size(834, 222);
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Size = new Size(838, 374);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Location = new Point(12, 386);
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
            this._stringApartmComboBox.FilterOperation = DorlarenFilterOperation.Equal;
            this._stringApartmComboBox.Location = new Point(7, 20);
            this._stringApartmComboBox.MaximumSize = new Size(9999999, 23);
            this._stringApartmComboBox.MaxLength = 150;
            this._stringApartmComboBox.Name = "_stringApartmComboBox";
            this._stringApartmComboBox.NeedFill = true;
            this._stringApartmComboBox.ReadOnly = false;
            this._stringApartmComboBox.SelectedIndex = -1;
            this._stringApartmComboBox.Size = new Size(400, 23);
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
            this._stringTotalAreaintNumberBox.FilterOperation = DorlarenFilterOperation.Equal;
            this._stringTotalAreaintNumberBox.Location = new Point(424, 20);
            this._stringTotalAreaintNumberBox.MaximumSize = new Size(9999999, 23);
            this._stringTotalAreaintNumberBox.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            this._stringTotalAreaintNumberBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this._stringTotalAreaintNumberBox.Name = "_stringTotalAreaintNumberBox";
            this._stringTotalAreaintNumberBox.NeedFill = false;
            this._stringTotalAreaintNumberBox.NumberBoxType = DorlarenNumberBoxType.Int;
            this._stringTotalAreaintNumberBox.ReadOnly = false;
            this._stringTotalAreaintNumberBox.Size = new Size(260, 23);
            this._stringTotalAreaintNumberBox.Step = new decimal(new int[] { 1, 0, 0, 0 });
            this._stringTotalAreaintNumberBox.TabIndex = 6;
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
            this._stringTypeBargainComboBox.FilterOperation = DorlarenFilterOperation.Equal;
            this._stringTypeBargainComboBox.Location = new Point(424, 45);
            this._stringTypeBargainComboBox.MaximumSize = new Size(9999999, 23);
            this._stringTypeBargainComboBox.MaxLength = 10;
            this._stringTypeBargainComboBox.Name = "_stringTypeBargainComboBox";
            this._stringTypeBargainComboBox.NeedFill = true;
            this._stringTypeBargainComboBox.ReadOnly = false;
            this._stringTypeBargainComboBox.SelectedIndex = -1;
            this._stringTypeBargainComboBox.Size = new Size(400, 23);
            this._stringTypeBargainComboBox.TabIndex = 7;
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
            this._stringPriceIntNumberBox.FilterOperation = DorlarenFilterOperation.Equal;
            this._stringPriceIntNumberBox.Location = new Point(424, 70);
            this._stringPriceIntNumberBox.MaximumSize = new Size(9999999, 23);
            this._stringPriceIntNumberBox.MaxValue = new decimal(new int[] { -727379969, 232, 0, 0 });
            this._stringPriceIntNumberBox.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this._stringPriceIntNumberBox.Name = "_stringPriceIntNumberBox";
            this._stringPriceIntNumberBox.NeedFill = true;
            this._stringPriceIntNumberBox.NumberBoxType = DorlarenNumberBoxType.Decimal;
            this._stringPriceIntNumberBox.ReadOnly = false;
            this._stringPriceIntNumberBox.Size = new Size(260, 23);
            this._stringPriceIntNumberBox.Step = new decimal(new int[] { 1, 0, 0, 0 });
            this._stringPriceIntNumberBox.TabIndex = 8;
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
            this._stringPriceValutaComboBox.FilterOperation = DorlarenFilterOperation.Equal;
            this._stringPriceValutaComboBox.Location = new Point(424, 95);
            this._stringPriceValutaComboBox.MaximumSize = new Size(9999999, 23);
            this._stringPriceValutaComboBox.MaxLength = 32767;
            this._stringPriceValutaComboBox.Name = "_stringPriceValutaComboBox";
            this._stringPriceValutaComboBox.NeedFill = true;
            this._stringPriceValutaComboBox.ReadOnly = false;
            this._stringPriceValutaComboBox.SelectedIndex = -1;
            this._stringPriceValutaComboBox.Size = new Size(260, 23);
            this._stringPriceValutaComboBox.TabIndex = 9;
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
            this._stringPriceDescrTextBox.FilterOperation = DorlarenFilterOperation.Equal;
            this._stringPriceDescrTextBox.Location = new Point(424, 120);
            this._stringPriceDescrTextBox.MaximumSize = new Size(9999999, 23);
            this._stringPriceDescrTextBox.MaxLength = 20;
            this._stringPriceDescrTextBox.MultiLine = false;
            this._stringPriceDescrTextBox.Name = "_stringPriceDescrTextBox";
            this._stringPriceDescrTextBox.NeedFill = false;
            this._stringPriceDescrTextBox.NumberBoxType = DorlarenNumberBoxType.None;
            this._stringPriceDescrTextBox.PasswordChar = '\0';
            this._stringPriceDescrTextBox.ReadOnly = false;
            this._stringPriceDescrTextBox.Size = new Size(400, 23);
            this._stringPriceDescrTextBox.TabIndex = 10;
            this._stringPriceDescrTextBox.TextAlign = HorizontalAlignment.Left;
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
            this._usersNoticeImageNamePhotoEdit.FilterOperation = DorlarenFilterOperation.None;
            this._usersNoticeImageNamePhotoEdit.Location = new Point(424, 145);
            this._usersNoticeImageNamePhotoEdit.MaximumSize = new Size(9999999, 23);
            this._usersNoticeImageNamePhotoEdit.MaxLength = 32767;
            this._usersNoticeImageNamePhotoEdit.MinimumSize = new Size(175, 23);
            this._usersNoticeImageNamePhotoEdit.MultiLine = false;
            this._usersNoticeImageNamePhotoEdit.Name = "_usersNoticeImageNamePhotoEdit";
            this._usersNoticeImageNamePhotoEdit.NeedFill = false;
            this._usersNoticeImageNamePhotoEdit.ReadOnly = false;
            this._usersNoticeImageNamePhotoEdit.Size = new Size(400, 23);
            this._usersNoticeImageNamePhotoEdit.TabIndex = 11;
            this._usersNoticeImageNamePhotoEdit.Value = "";
            // 
            // _stringAddInfTextBox
            // 
            this._stringAddInfTextBox.Caption = "Описание объекта";
            this._stringAddInfTextBox.CaptionWidth = 150;
            this._stringAddInfTextBox.ColumnName = "String_AddInf";
            this._stringAddInfTextBox.ColumnRusName = "Описание объекта";
            this._stringAddInfTextBox.ControlTabStop = true;
            this._stringAddInfTextBox.FilterOperation = DorlarenFilterOperation.Equal;
            this._stringAddInfTextBox.Location = new Point(7, 170);
            this._stringAddInfTextBox.MaxLength = 500;
            this._stringAddInfTextBox.MultiLine = true;
            this._stringAddInfTextBox.Name = "_stringAddInfTextBox";
            this._stringAddInfTextBox.NeedFill = false;
            this._stringAddInfTextBox.NumberBoxType = DorlarenNumberBoxType.None;
            this._stringAddInfTextBox.PasswordChar = '\0';
            this._stringAddInfTextBox.ReadOnly = false;
            this._stringAddInfTextBox.Size = new Size(817, 48);
            this._stringAddInfTextBox.TabIndex = 12;
            this._stringAddInfTextBox.TextAlign = HorizontalAlignment.Left;
            this._stringAddInfTextBox.Value = "";
            // 
            // _RFTownControl
            // 
            this._RFTownControl.Caption = "Населенный пункт";
            this._RFTownControl.CaptionWidth = 150;
            this._RFTownControl.ColumnName = "String_Urban_District";
            this._RFTownControl.ColumnRusName = "Населенный пункт";
            this._RFTownControl.ControlMode = BaseLocationControl.ControlModeType.Edit;
            this._RFTownControl.ControlTabStop = true;
            this._RFTownControl.FilterOperation = DorlarenFilterOperation.None;
            this._RFTownControl.Location = new Point(7, 95);
            this._RFTownControl.MaximumSize = new Size(9999999, 23);
            this._RFTownControl.MaxLength = 32767;
            this._RFTownControl.MultiLine = false;
            this._RFTownControl.Name = "_RFTownControl";
            this._RFTownControl.NeedFill = true;
            this._RFTownControl.ReadOnly = false;
            this._RFTownControl.Size = new Size(400, 23);
            this._RFTownControl.TabIndex = 3;
            this._RFTownControl.Value = "";
            this._RFTownControl.ValueChanged += new DorlarenCommonPopupControl.ValueChangedEventHandler(this.AddrChanged);
            // 
            // _RFOblastControl
            // 
            this._RFOblastControl.Caption = "Область";
            this._RFOblastControl.CaptionWidth = 150;
            this._RFOblastControl.ColumnName = "String_District";
            this._RFOblastControl.ColumnRusName = "Населенный пункт";
            this._RFOblastControl.ControlMode = BaseLocationControl.ControlModeType.Edit;
            this._RFOblastControl.ControlTabStop = true;
            this._RFOblastControl.FilterOperation = DorlarenFilterOperation.None;
            this._RFOblastControl.Location = new Point(7, 70);
            this._RFOblastControl.MaximumSize = new Size(9999999, 23);
            this._RFOblastControl.MaxLength = 32767;
            this._RFOblastControl.MultiLine = false;
            this._RFOblastControl.Name = "_RFOblastControl";
            this._RFOblastControl.NeedFill = true;
            this._RFOblastControl.ReadOnly = false;
            this._RFOblastControl.Size = new Size(400, 23);
            this._RFOblastControl.TabIndex = 2;
            this._RFOblastControl.Value = "";
            this._RFOblastControl.ValueChanged += new DorlarenCommonPopupControl.ValueChangedEventHandler(this._RFOblastControl_ValueChanged);
            // 
            // _RFRegionControl
            // 
            this._RFRegionControl.Caption = "Округ";
            this._RFRegionControl.CaptionWidth = 150;
            this._RFRegionControl.ColumnName = "String_Region";
            this._RFRegionControl.ColumnRusName = "Округ";
            this._RFRegionControl.ControlMode = BaseLocationControl.ControlModeType.Edit;
            this._RFRegionControl.ControlTabStop = true;
            this._RFRegionControl.FilterOperation = DorlarenFilterOperation.None;
            this._RFRegionControl.Location = new Point(7, 45);
            this._RFRegionControl.MaximumSize = new Size(9999999, 23);
            this._RFRegionControl.MaxLength = 32767;
            this._RFRegionControl.MultiLine = false;
            this._RFRegionControl.Name = "_RFRegionControl";
            this._RFRegionControl.NeedFill = true;
            this._RFRegionControl.ReadOnly = false;
            this._RFRegionControl.Size = new Size(400, 23);
            this._RFRegionControl.TabIndex = 1;
            this._RFRegionControl.Value = "";
            this._RFRegionControl.ValueChanged += new DorlarenCommonPopupControl.ValueChangedEventHandler(this._RFRegionControl_ValueChanged);
            // 
            // realtyGoogleMapEditControl1
            // 
            this.realtyGoogleMapEditControl1.Caption = "На карте";
            this.realtyGoogleMapEditControl1.CaptionWidth = 150;
            this.realtyGoogleMapEditControl1.ColumnName = "Coordinates";
            this.realtyGoogleMapEditControl1.ColumnRusName = "На карте";
            this.realtyGoogleMapEditControl1.ControlTabStop = true;
            this.realtyGoogleMapEditControl1.FilterOperation = DorlarenFilterOperation.None;
            this.realtyGoogleMapEditControl1.Location = new Point(7, 145);
            this.realtyGoogleMapEditControl1.MaximumSize = new Size(9999999, 23);
            this.realtyGoogleMapEditControl1.MaxLength = 32767;
            this.realtyGoogleMapEditControl1.MultiLine = false;
            this.realtyGoogleMapEditControl1.Name = "realtyGoogleMapEditControl1";
            this.realtyGoogleMapEditControl1.NeedFill = false;
            this.realtyGoogleMapEditControl1.ReadOnly = false;
            this.realtyGoogleMapEditControl1.Size = new Size(400, 23);
            this.realtyGoogleMapEditControl1.TabIndex = 5;
            this.realtyGoogleMapEditControl1.Value = "";
            // 
            // _stringHouseAdrTextBox
            // 
            this._stringHouseAdrTextBox.Caption = "Улица";
            this._stringHouseAdrTextBox.CaptionWidth = 150;
            this._stringHouseAdrTextBox.ColumnName = "String_HouseAdr";
            this._stringHouseAdrTextBox.ColumnRusName = "Улица";
            this._stringHouseAdrTextBox.ControlTabStop = true;
            this._stringHouseAdrTextBox.FilterOperation = DorlarenFilterOperation.In;
            this._stringHouseAdrTextBox.Location = new Point(7, 120);
            this._stringHouseAdrTextBox.MaximumSize = new Size(9999999, 23);
            this._stringHouseAdrTextBox.MaxLength = 32767;
            this._stringHouseAdrTextBox.MultiLine = false;
            this._stringHouseAdrTextBox.Name = "_stringHouseAdrTextBox";
            this._stringHouseAdrTextBox.NeedFill = false;
            this._stringHouseAdrTextBox.NumberBoxType = DorlarenNumberBoxType.None;
            this._stringHouseAdrTextBox.PasswordChar = '\0';
            this._stringHouseAdrTextBox.ReadOnly = false;
            this._stringHouseAdrTextBox.Size = new Size(400, 23);
            this._stringHouseAdrTextBox.TabIndex = 4;
            this._stringHouseAdrTextBox.TextAlign = HorizontalAlignment.Left;
            this._stringHouseAdrTextBox.Value = "";
            // 
            // EditFormRubr100093
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(862, 433);
            this.Name = "EditFormRubr100093";
            this._gbEdit.ResumeLayout(false);
            this._dialogPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
