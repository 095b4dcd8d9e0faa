/*
 * Edits one listing row in a dialog. The constructor builds the controls, fills the combo box
 * lists, loads the row's values through the base class, and then applies the object-type rule
 * once. Three handlers keep controls linked: the object type locks or unlocks room count, the
 * chosen metro goes to the street control, and street or house edits rebuild the map search. Every
 * handler is skipped while the inherited read-only flag is set.
 */
namespace RealtyManagers.Setting.FormCollection.FormEdit
{
    using RealtyCommon.Controls;
    using RealtyManagers.Setting.DictionaryCollection;
    using RealtyManagers.Setting.FormCollection.FormControl;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// EditForm supplies the dictionary collection, the _readOnly flag and the _gbEdit,
    /// _dialogPanel and _bottomPanel containers that this class fills and sizes.
    /// </summary>
    public class EditFormRubr100010 : EditForm
    {
        private IContainer components = null;
        /// <summary>
        /// Map control whose search text AddrChanged rebuilds from street and house.
        /// </summary>
        private RealtyGoogleMapEditControl realtyGoogleMapEditControl1;
        private RealtyCheckBox _stringNewBuildCheckBox;
        private RealtyCheckBox _stringTelephonyCheckBox;
        private RealtyCheckBox _stringMortgageCheckBox;
        /// <summary>
        /// Object-type selector; its Room entry alone unlocks the room count box.
        /// </summary>
        private RealtyComboBox _stringApartmComboBox;
        private RealtyNumberBox _stringRoomCountIntNumberBox;
        private RealtyNumberBox _stringRoomCountAllIntNumberBox;
        private RealtyNumberBox _stringTimeNumberBox;
        private RealtyComboBox _stringTimeReaComboBox;
        private RealtyTextBox _stringHouseTextBox;
        private RealtyTextBox _stringBlockTextBox;
        private RealtyTextBox _stringBuildingTextBox;
        private RealtyTextBox _stringEstateTextBox;
        private RealtyNumberBox _stringTotalAreaintNumberBox;
        private RealtyNumberBox _stringLivAreaintNumberBox;
        private RealtyNumberBox _stringKitAreaintNumberBox;
        private RealtyNumberBox _stringFloorIntNumberBox;
        private RealtyNumberBox _stringFloorAllIntNumberBox;
        private RealtyComboBox _stringHouseTypeComboBox;
        private RealtyComboBox _stringBalconyComboBox;
        private RealtyComboBox _stringBathroomComboBox;
        private RealtyNumberBox _stringPriceIntNumberBox;
        private RealtyComboBox _stringPriceValutaComboBox;
        private RealtyTextBox _stringPriceDescrTextBox;
        private RealtyPhotoEditControl _usersNoticeImageNamePhotoEdit;
        private RealtyTextBox _stringAddInfTextBox;
        /// <summary>
        /// Metro picker whose ValueChanged pushes the station into the street control.
        /// </summary>
        private RealtyMetroControl _stringMetroMetroControl;
        /// <summary>
        /// Street picker; its ValueChanged and the house box's text change both run AddrChanged.
        /// </summary>
        private RealtyMoscowStreetControl _stringHouseAdrPopupControl;

        /// <summary>
        /// The row and readOnly go to the base class. In read-only mode text is trimmed, so it must
        /// be non-null on that path.
        /// </summary>
        public EditFormRubr100010(string text, RealtyDictionaryCollectionList dictionryCollection, velvoVik.Grid.DorlarenDataRow row, bool readOnly) : base(dictionryCollection, row, readOnly)
        {
            this.InitializeComponent();
            if (readOnly)
            {
                // Read-only mode appends a marker to the title; the text is trimmed first so the
                // marker sits after a single space.
                this.Text = text.Trim() + " (только для чтения)";
            }
            else
            {
                this.Text = text;
            }
            this._stringApartmComboBox.AddRange(base._dictionryCollection.Apartm.GetDmirItems());
            // The travel-mode, house-type, balcony and bathroom lists come from the shared
            // RealtyManager by reference id, while the object-type and currency lists come from
            // the dictionary collection.
            this._stringTimeReaComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(0x16));
            this._stringHouseTypeComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(0x15));
            this._stringBalconyComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(0x1c));
            this._stringBathroomComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(0x1d));
            this._stringPriceValutaComboBox.AddRange(base._dictionryCollection.Valuta.GetDmirItems());
            // Fills the controls from the row only after every combo box has its items, so stored
            // values can be matched against the lists.
            base.SetControlsFromRow();
            // Runs the object-type handler once by hand, because the values loaded from the row do
            // not go through the selection event, so room count would keep its designer state. It
            // must follow SetControlsFromRow so it sees the loaded object type.
            this._stringApartmComboBox_ComboBoxSelectedIndexChanged(this._stringApartmComboBox, new EventArgs());
        }

        private void _stringApartmComboBox_ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // In read-only mode the handlers leave every control untouched.
            if (!this._readOnly)
            {
                // Room count is editable only while the selected object type equals the Room
                // entry; any other value, including no selection, locks it.
                if (base._dictionryCollection.Apartm.Room.Value.Equals(this._stringApartmComboBox.Value))
                {
                    this._stringRoomCountIntNumberBox.ReadOnly = false;
                }
                else
                {
                    // Clears room count before locking it, so an object type other than the room
                    // type never keeps a stale count.
                    this._stringRoomCountIntNumberBox.Clear();
                    this._stringRoomCountIntNumberBox.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Both address sources share this handler, so a change to either one rebuilds the whole
        /// search string from both current values.
        /// </summary>
        private void AddrChanged(object sender, EventArgs e)
        {
            if (!this._readOnly)
            {
                // Builds the map search from city, street and house, for example "Москва Тверская
                // 7"; Trim drops the trailing space when house is empty.
                this.realtyGoogleMapEditControl1.SetSearchString(("Москва " + this._stringHouseAdrPopupControl.Value + " " + this._stringHouseTextBox.Value).Trim());
            }
        }

        /// <summary>
        /// Trims the metro value before passing it on; a null Value would throw here.
        /// </summary>
        private void _stringMetroMetroControl_ValueChanged(object sender, EventArgs t)
        {
            if (!this._readOnly)
            {
                // Passes the chosen metro to the street control so its street list can follow the
                // station.
                this._stringHouseAdrPopupControl.SetMetroString(this._stringMetroMetroControl.Value.Trim());
            }
        }

        /// <summary>
        /// Disposes the designer container, which stays null in this class, then lets the base
        /// dispose its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it creates the controls, adds them to _gbEdit with layout suspended,
        /// and sets each one's caption, row column and limits. The photo control binds two file
        /// columns instead of ColumnName. MinValue new int[4] is 0. Price MaxValue uses the decimal
        /// (lo, mid, hi, flags) form: lo -727379969 read unsigned is 3567587327, plus 232 × 2^32 =
        /// 996432412672, gives 999999999999.
        /// </summary>
        private void InitializeComponent()
        {
            this._stringApartmComboBox = new RealtyComboBox();
            this._stringRoomCountIntNumberBox = new RealtyNumberBox();
            this._stringRoomCountAllIntNumberBox = new RealtyNumberBox();
            this._stringTimeNumberBox = new RealtyNumberBox();
            this._stringTimeReaComboBox = new RealtyComboBox();
            this._stringHouseTextBox = new RealtyTextBox();
            this._stringBlockTextBox = new RealtyTextBox();
            this._stringBuildingTextBox = new RealtyTextBox();
            this._stringEstateTextBox = new RealtyTextBox();
            this._stringTotalAreaintNumberBox = new RealtyNumberBox();
            this._stringLivAreaintNumberBox = new RealtyNumberBox();
            this._stringKitAreaintNumberBox = new RealtyNumberBox();
            this._stringFloorIntNumberBox = new RealtyNumberBox();
            this._stringFloorAllIntNumberBox = new RealtyNumberBox();
            this._stringHouseTypeComboBox = new RealtyComboBox();
            this._stringNewBuildCheckBox = new RealtyCheckBox();
            this._stringBalconyComboBox = new RealtyComboBox();
            this._stringBathroomComboBox = new RealtyComboBox();
            this._stringTelephonyCheckBox = new RealtyCheckBox();
            this._stringMortgageCheckBox = new RealtyCheckBox();
            this._stringPriceIntNumberBox = new RealtyNumberBox();
            this._stringPriceValutaComboBox = new RealtyComboBox();
            this._stringPriceDescrTextBox = new RealtyTextBox();
            this._usersNoticeImageNamePhotoEdit = new RealtyPhotoEditControl();
            this._stringAddInfTextBox = new RealtyTextBox();
            this._stringMetroMetroControl = new RealtyMetroControl();
            this._stringHouseAdrPopupControl = new RealtyMoscowStreetControl();
            this.realtyGoogleMapEditControl1 = new RealtyGoogleMapEditControl();
            this._gbEdit.SuspendLayout();
            this._dialogPanel.SuspendLayout();
            base.SuspendLayout();
            this._gbEdit.Controls.Add(this.realtyGoogleMapEditControl1);
            this._gbEdit.Controls.Add(this._stringTotalAreaintNumberBox);
            this._gbEdit.Controls.Add(this._stringLivAreaintNumberBox);
            this._gbEdit.Controls.Add(this._stringHouseAdrPopupControl);
            this._gbEdit.Controls.Add(this._stringMetroMetroControl);
            this._gbEdit.Controls.Add(this._stringAddInfTextBox);
            this._gbEdit.Controls.Add(this._stringApartmComboBox);
            this._gbEdit.Controls.Add(this._stringRoomCountIntNumberBox);
            this._gbEdit.Controls.Add(this._stringRoomCountAllIntNumberBox);
            this._gbEdit.Controls.Add(this._stringTimeNumberBox);
            this._gbEdit.Controls.Add(this._stringTimeReaComboBox);
            this._gbEdit.Controls.Add(this._stringHouseTextBox);
            this._gbEdit.Controls.Add(this._stringBlockTextBox);
            this._gbEdit.Controls.Add(this._stringBuildingTextBox);
            this._gbEdit.Controls.Add(this._stringEstateTextBox);
            this._gbEdit.Controls.Add(this._stringKitAreaintNumberBox);
            this._gbEdit.Controls.Add(this._stringFloorIntNumberBox);
            this._gbEdit.Controls.Add(this._stringFloorAllIntNumberBox);
            this._gbEdit.Controls.Add(this._stringHouseTypeComboBox);
            this._gbEdit.Controls.Add(this._stringNewBuildCheckBox);
            this._gbEdit.Controls.Add(this._stringBalconyComboBox);
            this._gbEdit.Controls.Add(this._stringBathroomComboBox);
            this._gbEdit.Controls.Add(this._stringTelephonyCheckBox);
            this._gbEdit.Controls.Add(this._stringMortgageCheckBox);
            this._gbEdit.Controls.Add(this._stringPriceIntNumberBox);
            this._gbEdit.Controls.Add(this._stringPriceValutaComboBox);
            this._gbEdit.Controls.Add(this._stringPriceDescrTextBox);
            this._gbEdit.Controls.Add(this._usersNoticeImageNamePhotoEdit);
            this._gbEdit.Size = new Size(0x342, 0x1a7);
            this._gbEdit.TabIndex = 0;
            this._dialogPanel.Size = new Size(0x346, 0x23f);
            this._bottomPanel.Location = new Point(12, 0x24b);
            this._stringApartmComboBox.CanBeNull = true;
            this._stringApartmComboBox.CanEdit = false;
            this._stringApartmComboBox.Caption = "Объект";
            this._stringApartmComboBox.CaptionWidth = 150;
            this._stringApartmComboBox.ColumnName = "String_Apartm";
            this._stringApartmComboBox.ColumnRusName = "Объект";
            this._stringApartmComboBox.ControlTabStop = true;
            this._stringApartmComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringApartmComboBox.Location = new Point(7, 20);
            this._stringApartmComboBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringApartmComboBox.MaxLength = 150;
            this._stringApartmComboBox.Name = "_stringApartmComboBox";
            this._stringApartmComboBox.NeedFill = true;
            this._stringApartmComboBox.ReadOnly = false;
            this._stringApartmComboBox.SelectedIndex = -1;
            this._stringApartmComboBox.Size = new Size(400, 0x17);
            this._stringApartmComboBox.TabIndex = 0;
            this._stringApartmComboBox.Value = null;
            this._stringApartmComboBox.ValueText = "";
            this._stringApartmComboBox.ComboBoxSelectedIndexChanged += new EventHandler(this._stringApartmComboBox_ComboBoxSelectedIndexChanged);
            this._stringRoomCountIntNumberBox.CanBeNull = true;
            this._stringRoomCountIntNumberBox.Caption = "Кол-во комнат";
            this._stringRoomCountIntNumberBox.CaptionWidth = 150;
            this._stringRoomCountIntNumberBox.ColumnName = "String_Room_Count_Int";
            this._stringRoomCountIntNumberBox.ColumnRusName = "Кол-во комнат";
            this._stringRoomCountIntNumberBox.ControlTabStop = true;
            this._stringRoomCountIntNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringRoomCountIntNumberBox.Location = new Point(7, 0x2d);
            this._stringRoomCountIntNumberBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringRoomCountIntNumberBox.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this._stringRoomCountIntNumberBox.MinValue = new decimal(new int[4]);
            this._stringRoomCountIntNumberBox.Name = "_stringRoomCountIntNumberBox";
            this._stringRoomCountIntNumberBox.NeedFill = true;
            this._stringRoomCountIntNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringRoomCountIntNumberBox.ReadOnly = false;
            this._stringRoomCountIntNumberBox.Size = new Size(260, 0x17);
            this._stringRoomCountIntNumberBox.Step = new decimal(new int[] { 1, 0, 0, 0 });
            this._stringRoomCountIntNumberBox.TabIndex = 1;
            this._stringRoomCountAllIntNumberBox.CanBeNull = true;
            this._stringRoomCountAllIntNumberBox.Caption = "Всего комнат";
            this._stringRoomCountAllIntNumberBox.CaptionWidth = 150;
            this._stringRoomCountAllIntNumberBox.ColumnName = "String_Room_Count_All_Int";
            this._stringRoomCountAllIntNumberBox.ColumnRusName = "Всего комнат";
            this._stringRoomCountAllIntNumberBox.ControlTabStop = true;
            this._stringRoomCountAllIntNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringRoomCountAllIntNumberBox.Location = new Point(7, 70);
            this._stringRoomCountAllIntNumberBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringRoomCountAllIntNumberBox.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this._stringRoomCountAllIntNumberBox.MinValue = new decimal(new int[4]);
            this._stringRoomCountAllIntNumberBox.Name = "_stringRoomCountAllIntNumberBox";
            this._stringRoomCountAllIntNumberBox.NeedFill = true;
            this._stringRoomCountAllIntNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringRoomCountAllIntNumberBox.ReadOnly = false;
            this._stringRoomCountAllIntNumberBox.Size = new Size(260, 0x17);
            this._stringRoomCountAllIntNumberBox.Step = new decimal(new int[] { 1, 0, 0, 0 });
            this._stringRoomCountAllIntNumberBox.TabIndex = 2;
            this._stringTimeNumberBox.CanBeNull = true;
            this._stringTimeNumberBox.Caption = "Время до метро (минут)";
            this._stringTimeNumberBox.CaptionWidth = 150;
            this._stringTimeNumberBox.ColumnName = "String_Time";
            this._stringTimeNumberBox.ColumnRusName = "Время до метро (минут)";
            this._stringTimeNumberBox.ControlTabStop = true;
            this._stringTimeNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringTimeNumberBox.Location = new Point(7, 0x91);
            this._stringTimeNumberBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringTimeNumberBox.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            this._stringTimeNumberBox.MinValue = new decimal(new int[4]);
            this._stringTimeNumberBox.Name = "_stringTimeNumberBox";
            this._stringTimeNumberBox.NeedFill = false;
            this._stringTimeNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringTimeNumberBox.ReadOnly = false;
            this._stringTimeNumberBox.Size = new Size(260, 0x17);
            this._stringTimeNumberBox.Step = new decimal(new int[] { 1, 0, 0, 0 });
            this._stringTimeNumberBox.TabIndex = 5;
            this._stringTimeReaComboBox.CanBeNull = true;
            this._stringTimeReaComboBox.CanEdit = false;
            this._stringTimeReaComboBox.Caption = "Чем до метро";
            this._stringTimeReaComboBox.CaptionWidth = 150;
            this._stringTimeReaComboBox.ColumnName = "String_TimeRea";
            this._stringTimeReaComboBox.ColumnRusName = "Чем до метро";
            this._stringTimeReaComboBox.ControlTabStop = true;
            this._stringTimeReaComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringTimeReaComboBox.Location = new Point(7, 170);
            this._stringTimeReaComboBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringTimeReaComboBox.MaxLength = 10;
            this._stringTimeReaComboBox.Name = "_stringTimeReaComboBox";
            this._stringTimeReaComboBox.NeedFill = false;
            this._stringTimeReaComboBox.ReadOnly = false;
            this._stringTimeReaComboBox.SelectedIndex = -1;
            this._stringTimeReaComboBox.Size = new Size(260, 0x17);
            this._stringTimeReaComboBox.TabIndex = 6;
            this._stringTimeReaComboBox.Value = null;
            this._stringTimeReaComboBox.ValueText = "";
            this._stringHouseTextBox.Caption = "Дом";
            this._stringHouseTextBox.CaptionWidth = 150;
            this._stringHouseTextBox.ColumnName = "String_House";
            this._stringHouseTextBox.ColumnRusName = "Дом";
            this._stringHouseTextBox.ControlTabStop = true;
            this._stringHouseTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringHouseTextBox.Location = new Point(7, 0xc3);
            this._stringHouseTextBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringHouseTextBox.MaxLength = 10;
            this._stringHouseTextBox.MultiLine = false;
            this._stringHouseTextBox.Name = "_stringHouseTextBox";
            this._stringHouseTextBox.NeedFill = true;
            this._stringHouseTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringHouseTextBox.PasswordChar = '\0';
            this._stringHouseTextBox.ReadOnly = false;
            this._stringHouseTextBox.Size = new Size(260, 0x17);
            this._stringHouseTextBox.TabIndex = 7;
            this._stringHouseTextBox.TextAlign = HorizontalAlignment.Left;
            this._stringHouseTextBox.Value = "";
            this._stringHouseTextBox.TextBoxTextChanged += new EventHandler(this.AddrChanged);
            this._stringBlockTextBox.Caption = "Корпус";
            this._stringBlockTextBox.CaptionWidth = 150;
            this._stringBlockTextBox.ColumnName = "String_Block";
            this._stringBlockTextBox.ColumnRusName = "Корпус";
            this._stringBlockTextBox.ControlTabStop = true;
            this._stringBlockTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringBlockTextBox.Location = new Point(7, 220);
            this._stringBlockTextBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringBlockTextBox.MaxLength = 10;
            this._stringBlockTextBox.MultiLine = false;
            this._stringBlockTextBox.Name = "_stringBlockTextBox";
            this._stringBlockTextBox.NeedFill = false;
            this._stringBlockTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringBlockTextBox.PasswordChar = '\0';
            this._stringBlockTextBox.ReadOnly = false;
            this._stringBlockTextBox.Size = new Size(260, 0x17);
            this._stringBlockTextBox.TabIndex = 8;
            this._stringBlockTextBox.TextAlign = HorizontalAlignment.Left;
            this._stringBlockTextBox.Value = "";
            this._stringBuildingTextBox.Caption = "Строение";
            this._stringBuildingTextBox.CaptionWidth = 150;
            this._stringBuildingTextBox.ColumnName = "String_Building";
            this._stringBuildingTextBox.ColumnRusName = "Строение";
            this._stringBuildingTextBox.ControlTabStop = true;
            this._stringBuildingTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringBuildingTextBox.Location = new Point(7, 0xf5);
            this._stringBuildingTextBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringBuildingTextBox.MaxLength = 10;
            this._stringBuildingTextBox.MultiLine = false;
            this._stringBuildingTextBox.Name = "_stringBuildingTextBox";
            this._stringBuildingTextBox.NeedFill = false;
            this._stringBuildingTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringBuildingTextBox.PasswordChar = '\0';
            this._stringBuildingTextBox.ReadOnly = false;
            this._stringBuildingTextBox.Size = new Size(260, 0x17);
            this._stringBuildingTextBox.TabIndex = 9;
            this._stringBuildingTextBox.TextAlign = HorizontalAlignment.Left;
            this._stringBuildingTextBox.Value = "";
            this._stringEstateTextBox.Caption = "Владение";
            this._stringEstateTextBox.CaptionWidth = 150;
            this._stringEstateTextBox.ColumnName = "String_Estate";
            this._stringEstateTextBox.ColumnRusName = "Владение";
            this._stringEstateTextBox.ControlTabStop = true;
            this._stringEstateTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringEstateTextBox.Location = new Point(7, 270);
            this._stringEstateTextBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringEstateTextBox.MaxLength = 10;
            this._stringEstateTextBox.MultiLine = false;
            this._stringEstateTextBox.Name = "_stringEstateTextBox";
            this._stringEstateTextBox.NeedFill = false;
            this._stringEstateTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringEstateTextBox.PasswordChar = '\0';
            this._stringEstateTextBox.ReadOnly = false;
            this._stringEstateTextBox.Size = new Size(260, 0x17);
            this._stringEstateTextBox.TabIndex = 10;
            this._stringEstateTextBox.TextAlign = HorizontalAlignment.Left;
            this._stringEstateTextBox.Value = "";
            this._stringTotalAreaintNumberBox.CanBeNull = true;
            this._stringTotalAreaintNumberBox.Caption = "Общая площадь";
            this._stringTotalAreaintNumberBox.CaptionWidth = 150;
            this._stringTotalAreaintNumberBox.ColumnName = "String_TotalArea_int";
            this._stringTotalAreaintNumberBox.ColumnRusName = "Общая площадь";
            this._stringTotalAreaintNumberBox.ControlTabStop = true;
            this._stringTotalAreaintNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringTotalAreaintNumberBox.Location = new Point(7, 320);
            this._stringTotalAreaintNumberBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringTotalAreaintNumberBox.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            this._stringTotalAreaintNumberBox.MinValue = new decimal(new int[4]);
            this._stringTotalAreaintNumberBox.Name = "_stringTotalAreaintNumberBox";
            this._stringTotalAreaintNumberBox.NeedFill = true;
            this._stringTotalAreaintNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringTotalAreaintNumberBox.ReadOnly = false;
            this._stringTotalAreaintNumberBox.Size = new Size(260, 0x17);
            this._stringTotalAreaintNumberBox.Step = new decimal(new int[] { 1, 0, 0, 0 });
            this._stringTotalAreaintNumberBox.TabIndex = 12;
            this._stringLivAreaintNumberBox.CanBeNull = true;
            this._stringLivAreaintNumberBox.Caption = "Жилая площадь";
            this._stringLivAreaintNumberBox.CaptionWidth = 150;
            this._stringLivAreaintNumberBox.ColumnName = "String_LivArea_int";
            this._stringLivAreaintNumberBox.ColumnRusName = "Жилая площадь";
            this._stringLivAreaintNumberBox.ControlTabStop = true;
            this._stringLivAreaintNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringLivAreaintNumberBox.Location = new Point(7, 0x159);
            this._stringLivAreaintNumberBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringLivAreaintNumberBox.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            this._stringLivAreaintNumberBox.MinValue = new decimal(new int[4]);
            this._stringLivAreaintNumberBox.Name = "_stringLivAreaintNumberBox";
            this._stringLivAreaintNumberBox.NeedFill = false;
            this._stringLivAreaintNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringLivAreaintNumberBox.ReadOnly = false;
            this._stringLivAreaintNumberBox.Size = new Size(260, 0x17);
            this._stringLivAreaintNumberBox.Step = new decimal(new int[] { 1, 0, 0, 0 });
            this._stringLivAreaintNumberBox.TabIndex = 13;
            this._stringKitAreaintNumberBox.CanBeNull = true;
            this._stringKitAreaintNumberBox.Caption = "Площадь кухни";
            this._stringKitAreaintNumberBox.CaptionWidth = 150;
            this._stringKitAreaintNumberBox.ColumnName = "String_KitArea_int";
            this._stringKitAreaintNumberBox.ColumnRusName = "Площадь кухни";
            this._stringKitAreaintNumberBox.ControlTabStop = true;
            this._stringKitAreaintNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringKitAreaintNumberBox.Location = new Point(0x1a8, 20);
            this._stringKitAreaintNumberBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringKitAreaintNumberBox.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            this._stringKitAreaintNumberBox.MinValue = new decimal(new int[4]);
            this._stringKitAreaintNumberBox.Name = "_stringKitAreaintNumberBox";
            this._stringKitAreaintNumberBox.NeedFill = false;
            this._stringKitAreaintNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringKitAreaintNumberBox.ReadOnly = false;
            this._stringKitAreaintNumberBox.Size = new Size(260, 0x17);
            this._stringKitAreaintNumberBox.Step = new decimal(new int[] { 1, 0, 0, 0 });
            this._stringKitAreaintNumberBox.TabIndex = 14;
            this._stringFloorIntNumberBox.CanBeNull = true;
            this._stringFloorIntNumberBox.Caption = "Этаж";
            this._stringFloorIntNumberBox.CaptionWidth = 150;
            this._stringFloorIntNumberBox.ColumnName = "String_Floor_Int";
            this._stringFloorIntNumberBox.ColumnRusName = "Этаж";
            this._stringFloorIntNumberBox.ControlTabStop = true;
            this._stringFloorIntNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringFloorIntNumberBox.Location = new Point(0x1a8, 0x2d);
            this._stringFloorIntNumberBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringFloorIntNumberBox.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this._stringFloorIntNumberBox.MinValue = new decimal(new int[4]);
            this._stringFloorIntNumberBox.Name = "_stringFloorIntNumberBox";
            this._stringFloorIntNumberBox.NeedFill = true;
            this._stringFloorIntNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringFloorIntNumberBox.ReadOnly = false;
            this._stringFloorIntNumberBox.Size = new Size(260, 0x17);
            this._stringFloorIntNumberBox.Step = new decimal(new int[] { 1, 0, 0, 0 });
            this._stringFloorIntNumberBox.TabIndex = 15;
            this._stringFloorAllIntNumberBox.CanBeNull = true;
            this._stringFloorAllIntNumberBox.Caption = "Этажность";
            this._stringFloorAllIntNumberBox.CaptionWidth = 150;
            this._stringFloorAllIntNumberBox.ColumnName = "String_Floor_All_Int";
            this._stringFloorAllIntNumberBox.ColumnRusName = "Этажность";
            this._stringFloorAllIntNumberBox.ControlTabStop = true;
            this._stringFloorAllIntNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringFloorAllIntNumberBox.Location = new Point(0x1a8, 70);
            this._stringFloorAllIntNumberBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringFloorAllIntNumberBox.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this._stringFloorAllIntNumberBox.MinValue = new decimal(new int[4]);
            this._stringFloorAllIntNumberBox.Name = "_stringFloorAllIntNumberBox";
            this._stringFloorAllIntNumberBox.NeedFill = false;
            this._stringFloorAllIntNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._stringFloorAllIntNumberBox.ReadOnly = false;
            this._stringFloorAllIntNumberBox.Size = new Size(260, 0x17);
            this._stringFloorAllIntNumberBox.Step = new decimal(new int[] { 1, 0, 0, 0 });
            this._stringFloorAllIntNumberBox.TabIndex = 0x10;
            this._stringHouseTypeComboBox.CanBeNull = true;
            this._stringHouseTypeComboBox.CanEdit = false;
            this._stringHouseTypeComboBox.Caption = "Тип дома";
            this._stringHouseTypeComboBox.CaptionWidth = 150;
            this._stringHouseTypeComboBox.ColumnName = "String_HouseType";
            this._stringHouseTypeComboBox.ColumnRusName = "Тип дома";
            this._stringHouseTypeComboBox.ControlTabStop = true;
            this._stringHouseTypeComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringHouseTypeComboBox.Location = new Point(0x1a8, 0x5f);
            this._stringHouseTypeComboBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringHouseTypeComboBox.MaxLength = 20;
            this._stringHouseTypeComboBox.Name = "_stringHouseTypeComboBox";
            this._stringHouseTypeComboBox.NeedFill = false;
            this._stringHouseTypeComboBox.ReadOnly = false;
            this._stringHouseTypeComboBox.SelectedIndex = -1;
            this._stringHouseTypeComboBox.Size = new Size(400, 0x17);
            this._stringHouseTypeComboBox.TabIndex = 0x11;
            this._stringHouseTypeComboBox.Value = null;
            this._stringHouseTypeComboBox.ValueText = "";
            this._stringNewBuildCheckBox.Caption = "Новостройка";
            this._stringNewBuildCheckBox.CaptionWidth = 150;
            this._stringNewBuildCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this._stringNewBuildCheckBox.ColumnName = "String_NewBuild";
            this._stringNewBuildCheckBox.ColumnRusName = "Новостройка";
            this._stringNewBuildCheckBox.ControlTabStop = true;
            this._stringNewBuildCheckBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringNewBuildCheckBox.FlatStyle = FlatStyle.Flat;
            this._stringNewBuildCheckBox.Location = new Point(0x1a8, 120);
            this._stringNewBuildCheckBox.Name = "_stringNewBuildCheckBox";
            this._stringNewBuildCheckBox.NeedFill = false;
            this._stringNewBuildCheckBox.ReadOnly = false;
            this._stringNewBuildCheckBox.Size = new Size(0x9d, 0x17);
            this._stringNewBuildCheckBox.TabIndex = 0x12;
            this._stringNewBuildCheckBox.Text = "Новостройка";
            this._stringNewBuildCheckBox.UseCompatibleTextRendering = true;
            this._stringNewBuildCheckBox.Value = false;
            this._stringBalconyComboBox.CanBeNull = true;
            this._stringBalconyComboBox.CanEdit = false;
            this._stringBalconyComboBox.Caption = "Балкон";
            this._stringBalconyComboBox.CaptionWidth = 150;
            this._stringBalconyComboBox.ColumnName = "String_Balcony";
            this._stringBalconyComboBox.ColumnRusName = "Балкон";
            this._stringBalconyComboBox.ControlTabStop = true;
            this._stringBalconyComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringBalconyComboBox.Location = new Point(0x1a8, 0x91);
            this._stringBalconyComboBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringBalconyComboBox.MaxLength = 10;
            this._stringBalconyComboBox.Name = "_stringBalconyComboBox";
            this._stringBalconyComboBox.NeedFill = false;
            this._stringBalconyComboBox.ReadOnly = false;
            this._stringBalconyComboBox.SelectedIndex = -1;
            this._stringBalconyComboBox.Size = new Size(260, 0x17);
            this._stringBalconyComboBox.TabIndex = 0x13;
            this._stringBalconyComboBox.Value = null;
            this._stringBalconyComboBox.ValueText = "";
            this._stringBathroomComboBox.CanBeNull = true;
            this._stringBathroomComboBox.CanEdit = false;
            this._stringBathroomComboBox.Caption = "Санузел";
            this._stringBathroomComboBox.CaptionWidth = 150;
            this._stringBathroomComboBox.ColumnName = "String_Bathroom";
            this._stringBathroomComboBox.ColumnRusName = "Санузел";
            this._stringBathroomComboBox.ControlTabStop = true;
            this._stringBathroomComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringBathroomComboBox.Location = new Point(0x1a8, 170);
            this._stringBathroomComboBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringBathroomComboBox.MaxLength = 10;
            this._stringBathroomComboBox.Name = "_stringBathroomComboBox";
            this._stringBathroomComboBox.NeedFill = false;
            this._stringBathroomComboBox.ReadOnly = false;
            this._stringBathroomComboBox.SelectedIndex = -1;
            this._stringBathroomComboBox.Size = new Size(260, 0x17);
            this._stringBathroomComboBox.TabIndex = 20;
            this._stringBathroomComboBox.Value = null;
            this._stringBathroomComboBox.ValueText = "";
            this._stringTelephonyCheckBox.Caption = "Телефон";
            this._stringTelephonyCheckBox.CaptionWidth = 150;
            this._stringTelephonyCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this._stringTelephonyCheckBox.ColumnName = "String_Telephony";
            this._stringTelephonyCheckBox.ColumnRusName = "Телефон";
            this._stringTelephonyCheckBox.ControlTabStop = true;
            this._stringTelephonyCheckBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringTelephonyCheckBox.FlatStyle = FlatStyle.Flat;
            this._stringTelephonyCheckBox.Location = new Point(0x1a8, 0xc3);
            this._stringTelephonyCheckBox.Name = "_stringTelephonyCheckBox";
            this._stringTelephonyCheckBox.NeedFill = false;
            this._stringTelephonyCheckBox.ReadOnly = false;
            this._stringTelephonyCheckBox.Size = new Size(0x9d, 0x17);
            this._stringTelephonyCheckBox.TabIndex = 0x15;
            this._stringTelephonyCheckBox.Text = "Телефон";
            this._stringTelephonyCheckBox.UseCompatibleTextRendering = true;
            this._stringTelephonyCheckBox.Value = false;
            this._stringMortgageCheckBox.Caption = "Ипотека";
            this._stringMortgageCheckBox.CaptionWidth = 150;
            this._stringMortgageCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            this._stringMortgageCheckBox.ColumnName = "String_Mortgage";
            this._stringMortgageCheckBox.ColumnRusName = "Ипотека";
            this._stringMortgageCheckBox.ControlTabStop = true;
            this._stringMortgageCheckBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringMortgageCheckBox.FlatStyle = FlatStyle.Flat;
            this._stringMortgageCheckBox.Location = new Point(0x1a8, 220);
            this._stringMortgageCheckBox.Name = "_stringMortgageCheckBox";
            this._stringMortgageCheckBox.NeedFill = false;
            this._stringMortgageCheckBox.ReadOnly = false;
            this._stringMortgageCheckBox.Size = new Size(0x9d, 0x17);
            this._stringMortgageCheckBox.TabIndex = 0x16;
            this._stringMortgageCheckBox.Text = "Ипотека";
            this._stringMortgageCheckBox.UseCompatibleTextRendering = true;
            this._stringMortgageCheckBox.Value = false;
            this._stringPriceIntNumberBox.CanBeNull = true;
            this._stringPriceIntNumberBox.Caption = "Цена";
            this._stringPriceIntNumberBox.CaptionWidth = 150;
            this._stringPriceIntNumberBox.ColumnName = "String_Price_Int";
            this._stringPriceIntNumberBox.ColumnRusName = "Цена";
            this._stringPriceIntNumberBox.ControlTabStop = true;
            this._stringPriceIntNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringPriceIntNumberBox.Location = new Point(0x1a8, 0xf5);
            this._stringPriceIntNumberBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringPriceIntNumberBox.MaxValue = new decimal(new int[] { -727379969, 0xe8, 0, 0 });
            this._stringPriceIntNumberBox.MinValue = new decimal(new int[4]);
            this._stringPriceIntNumberBox.Name = "_stringPriceIntNumberBox";
            this._stringPriceIntNumberBox.NeedFill = true;
            this._stringPriceIntNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._stringPriceIntNumberBox.ReadOnly = false;
            this._stringPriceIntNumberBox.Size = new Size(260, 0x17);
            this._stringPriceIntNumberBox.Step = new decimal(new int[] { 1, 0, 0, 0 });
            this._stringPriceIntNumberBox.TabIndex = 0x17;
            this._stringPriceValutaComboBox.CanBeNull = true;
            this._stringPriceValutaComboBox.CanEdit = false;
            this._stringPriceValutaComboBox.Caption = "Валюта";
            this._stringPriceValutaComboBox.CaptionWidth = 150;
            this._stringPriceValutaComboBox.ColumnName = "String_Price_Valuta";
            this._stringPriceValutaComboBox.ColumnRusName = "Валюта";
            this._stringPriceValutaComboBox.ControlTabStop = true;
            this._stringPriceValutaComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringPriceValutaComboBox.Location = new Point(0x1a8, 270);
            this._stringPriceValutaComboBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringPriceValutaComboBox.MaxLength = 0x7fff;
            this._stringPriceValutaComboBox.Name = "_stringPriceValutaComboBox";
            this._stringPriceValutaComboBox.NeedFill = true;
            this._stringPriceValutaComboBox.ReadOnly = false;
            this._stringPriceValutaComboBox.SelectedIndex = -1;
            this._stringPriceValutaComboBox.Size = new Size(260, 0x17);
            this._stringPriceValutaComboBox.TabIndex = 0x18;
            this._stringPriceValutaComboBox.Value = null;
            this._stringPriceValutaComboBox.ValueText = "";
            this._stringPriceDescrTextBox.Caption = "Примечание к цене";
            this._stringPriceDescrTextBox.CaptionWidth = 150;
            this._stringPriceDescrTextBox.ColumnName = "String_Price_Descr";
            this._stringPriceDescrTextBox.ColumnRusName = "Примечание к цене";
            this._stringPriceDescrTextBox.ControlTabStop = true;
            this._stringPriceDescrTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringPriceDescrTextBox.Location = new Point(0x1a8, 0x127);
            this._stringPriceDescrTextBox.MaximumSize = new Size(0x98967f, 0x17);
            this._stringPriceDescrTextBox.MaxLength = 20;
            this._stringPriceDescrTextBox.MultiLine = false;
            this._stringPriceDescrTextBox.Name = "_stringPriceDescrTextBox";
            this._stringPriceDescrTextBox.NeedFill = false;
            this._stringPriceDescrTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringPriceDescrTextBox.PasswordChar = '\0';
            this._stringPriceDescrTextBox.ReadOnly = false;
            this._stringPriceDescrTextBox.Size = new Size(400, 0x17);
            this._stringPriceDescrTextBox.TabIndex = 0x19;
            this._stringPriceDescrTextBox.TextAlign = HorizontalAlignment.Left;
            this._stringPriceDescrTextBox.Value = "";
            this._usersNoticeImageNamePhotoEdit.Caption = "Фотографии объекта";
            this._usersNoticeImageNamePhotoEdit.CaptionWidth = 150;
            this._usersNoticeImageNamePhotoEdit.ColumnName = "";
            this._usersNoticeImageNamePhotoEdit.ColumnRusName = "";
            this._usersNoticeImageNamePhotoEdit.ControlTabStop = true;
            this._usersNoticeImageNamePhotoEdit.FileBinaryColumnName = "UsersNotice_ImageData";
            this._usersNoticeImageNamePhotoEdit.FileNameColumnName = "UsersNotice_ImageName";
            this._usersNoticeImageNamePhotoEdit.FilterOperation = velvoVik.DorlarenFilterOperation.NotEqual;
            this._usersNoticeImageNamePhotoEdit.Location = new Point(0x1a8, 320);
            this._usersNoticeImageNamePhotoEdit.MaximumSize = new Size(0x98967f, 0x17);
            this._usersNoticeImageNamePhotoEdit.MaxLength = 0x7fff;
            this._usersNoticeImageNamePhotoEdit.MinimumSize = new Size(0xaf, 0x17);
            this._usersNoticeImageNamePhotoEdit.MultiLine = false;
            this._usersNoticeImageNamePhotoEdit.Name = "_usersNoticeImageNamePhotoEdit";
            this._usersNoticeImageNamePhotoEdit.NeedFill = false;
            this._usersNoticeImageNamePhotoEdit.ReadOnly = false;
            this._usersNoticeImageNamePhotoEdit.Size = new Size(400, 0x17);
            this._usersNoticeImageNamePhotoEdit.TabIndex = 0x1a;
            this._usersNoticeImageNamePhotoEdit.Value = "";
            this._stringAddInfTextBox.Caption = "Описание объекта";
            this._stringAddInfTextBox.CaptionWidth = 150;
            this._stringAddInfTextBox.ColumnName = "String_AddInf";
            this._stringAddInfTextBox.ColumnRusName = "Описание объекта";
            this._stringAddInfTextBox.ControlTabStop = true;
            this._stringAddInfTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringAddInfTextBox.Location = new Point(7, 370);
            this._stringAddInfTextBox.MaxLength = 500;
            this._stringAddInfTextBox.MultiLine = true;
            this._stringAddInfTextBox.Name = "_stringAddInfTextBox";
            this._stringAddInfTextBox.NeedFill = false;
            this._stringAddInfTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringAddInfTextBox.PasswordChar = '\0';
            this._stringAddInfTextBox.ReadOnly = false;
            this._stringAddInfTextBox.Size = new Size(0x331, 0x30);
            this._stringAddInfTextBox.TabIndex = 0x1b;
            this._stringAddInfTextBox.TextAlign = HorizontalAlignment.Left;
            this._stringAddInfTextBox.Value = "";
            this._stringMetroMetroControl.Caption = "Метро";
            this._stringMetroMetroControl.CaptionWidth = 150;
            this._stringMetroMetroControl.ColumnName = "String_Metro";
            this._stringMetroMetroControl.ColumnRusName = "Метро";
            this._stringMetroMetroControl.ControlTabStop = true;
            this._stringMetroMetroControl.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringMetroMetroControl.Location = new Point(7, 0x5f);
            this._stringMetroMetroControl.MaximumSize = new Size(0x98967f, 0x17);
            this._stringMetroMetroControl.MaxLength = 50;
            this._stringMetroMetroControl.MinimumSize = new Size(0xaf, 0x17);
            this._stringMetroMetroControl.MultiElement = false;
            this._stringMetroMetroControl.MultiLine = false;
            this._stringMetroMetroControl.Name = "_stringMetroMetroControl";
            this._stringMetroMetroControl.NeedFill = true;
            this._stringMetroMetroControl.ReadOnly = false;
            this._stringMetroMetroControl.Size = new Size(400, 0x17);
            this._stringMetroMetroControl.TabIndex = 3;
            this._stringMetroMetroControl.Value = "";
            this._stringMetroMetroControl.ValueChanged += new RealtyMetroControl.ValueChangedEventHandler(this._stringMetroMetroControl_ValueChanged);
            this._stringHouseAdrPopupControl.Caption = "Улица";
            this._stringHouseAdrPopupControl.CaptionWidth = 150;
            this._stringHouseAdrPopupControl.ColumnName = "String_HouseAdr";
            this._stringHouseAdrPopupControl.ColumnRusName = "Улица";
            this._stringHouseAdrPopupControl.ControlMode = BaseLocationControl.ControlModeType.Edit;
            this._stringHouseAdrPopupControl.ControlTabStop = true;
            this._stringHouseAdrPopupControl.FilterOperation = velvoVik.DorlarenFilterOperation.NotEqual;
            this._stringHouseAdrPopupControl.Location = new Point(7, 120);
            this._stringHouseAdrPopupControl.MaximumSize = new Size(0x98967f, 0x17);
            this._stringHouseAdrPopupControl.MaxLength = 0x7fff;
            this._stringHouseAdrPopupControl.MultiLine = false;
            this._stringHouseAdrPopupControl.Name = "_stringHouseAdrPopupControl";
            this._stringHouseAdrPopupControl.NeedFill = true;
            this._stringHouseAdrPopupControl.ReadOnly = false;
            this._stringHouseAdrPopupControl.Size = new Size(400, 0x17);
            this._stringHouseAdrPopupControl.TabIndex = 4;
            this._stringHouseAdrPopupControl.Value = "";
            this._stringHouseAdrPopupControl.ValueChanged += new RealtyMoscowStreetControl.ValueChangedEventHandler(this.AddrChanged);
            this.realtyGoogleMapEditControl1.Caption = "На карте";
            this.realtyGoogleMapEditControl1.CaptionWidth = 150;
            this.realtyGoogleMapEditControl1.ColumnName = "Coordinates";
            this.realtyGoogleMapEditControl1.ColumnRusName = "На карте";
            this.realtyGoogleMapEditControl1.ControlTabStop = true;
            this.realtyGoogleMapEditControl1.FilterOperation = velvoVik.DorlarenFilterOperation.NotEqual;
            this.realtyGoogleMapEditControl1.Location = new Point(7, 0x127);
            this.realtyGoogleMapEditControl1.MaximumSize = new Size(0x98967f, 0x17);
            this.realtyGoogleMapEditControl1.MaxLength = 0x7fff;
            this.realtyGoogleMapEditControl1.MultiLine = false;
            this.realtyGoogleMapEditControl1.Name = "realtyGoogleMapEditControl1";
            this.realtyGoogleMapEditControl1.NeedFill = false;
            this.realtyGoogleMapEditControl1.ReadOnly = false;
            this.realtyGoogleMapEditControl1.Size = new Size(400, 0x17);
            this.realtyGoogleMapEditControl1.TabIndex = 11;
            this.realtyGoogleMapEditControl1.Value = "";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x35e, 0x27a);
            base.Name = "EditFormRubr100010";
            this._gbEdit.ResumeLayout(false);
            this._dialogPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
