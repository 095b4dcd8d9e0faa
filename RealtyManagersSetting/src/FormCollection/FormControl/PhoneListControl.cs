/*
 * Edits a list of phone numbers inside a popup and exposes it as one string. Assigning Value
 * splits the string into list items, and reading it joins them back. The add and edit buttons open
 * a modal PhoneEditForm and store its result in a fixed text form built by FormatPhone. Stored
 * items are later turned back into Phone objects, both for duplicate checks and for editing. While
 * a dialog is open, closing is switched off through SetCanClose and is switched back on only if
 * this handler switched it off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Editors;
using velvoVik.Editors.Popup;
using velvoVik.Buttons;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    class PhoneListControl : DorlarenPopupControl
    {
        private IContainer components = null;
        private DorlarenButton deleteButton;
        private DorlarenButton editButton;
        private DorlarenButton addButton;
        private DorlarenListBox phonesListBox;

        protected override void Dispose(bool disposing)
        {
            // Frees only the designer container's components when disposing, then lets the base
            // class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.deleteButton = new DorlarenButton();
            this.editButton = new DorlarenButton();
            this.addButton = new DorlarenButton();
            this.phonesListBox = new DorlarenListBox();
            this._groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _groupBox
            // 
            this._groupBox.Caption = "Редактирование телефонов";
            this._groupBox.Controls.Add(this.phonesListBox);
            this._groupBox.Controls.Add(this.addButton);
            this._groupBox.Controls.Add(this.editButton);
            this._groupBox.Controls.Add(this.deleteButton);
            this._groupBox.Size = new Size(311, 209);
            this._groupBox.Controls.SetChildIndex(this.deleteButton, 0);
            this._groupBox.Controls.SetChildIndex(this.editButton, 0);
            this._groupBox.Controls.SetChildIndex(this.addButton, 0);
            this._groupBox.Controls.SetChildIndex(this.phonesListBox, 0);
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.deleteButton.BackColor = Color.Transparent;
            this.deleteButton.ButtonImage = global::RealtyManagers.Properties.Resources.deleteRed;
            this.deleteButton.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            this.deleteButton.ButtonText = "Удалить";
            this.deleteButton.ButtonTextLocation = new Point(23, 5);
            this.deleteButton.IsPressed = false;
            this.deleteButton.Location = new Point(217, 77);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.NeedDisposeImageWhenDisposeButton = true;
            this.deleteButton.Round = 4;
            this.deleteButton.Size = new Size(90, 23);
            this.deleteButton.TabIndex = 3;
            this.deleteButton.TabStop = true;
            this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
            // 
            // editButton
            // 
            this.editButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.editButton.BackColor = Color.Transparent;
            this.editButton.ButtonImage = global::RealtyManagers.Properties.Resources.pencil;
            this.editButton.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            this.editButton.ButtonText = "Изменить";
            this.editButton.ButtonTextLocation = new Point(23, 5);
            this.editButton.IsPressed = false;
            this.editButton.Location = new Point(217, 46);
            this.editButton.Name = "editButton";
            this.editButton.NeedDisposeImageWhenDisposeButton = true;
            this.editButton.Round = 4;
            this.editButton.Size = new Size(90, 23);
            this.editButton.TabIndex = 2;
            this.editButton.TabStop = true;
            this.editButton.Click += new EventHandler(this.editButton_Click);
            // 
            // addButton
            // 
            this.addButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.addButton.BackColor = Color.Transparent;
            this.addButton.ButtonImage = global::RealtyManagers.Properties.Resources.add2;
            this.addButton.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            this.addButton.ButtonText = "Добавить";
            this.addButton.ButtonTextLocation = new Point(23, 5);
            this.addButton.IsPressed = false;
            this.addButton.Location = new Point(217, 17);
            this.addButton.Name = "addButton";
            this.addButton.NeedDisposeImageWhenDisposeButton = true;
            this.addButton.Round = 4;
            this.addButton.Size = new Size(90, 23);
            this.addButton.TabIndex = 1;
            this.addButton.TabStop = true;
            this.addButton.Click += new EventHandler(this.addButton_Click);
            // 
            // phonesListBox
            // 
            this.phonesListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.phonesListBox.Caption = "";
            this.phonesListBox.CaptionWidth = 4;
            this.phonesListBox.ControlTabStop = true;
            this.phonesListBox.Location = new Point(5, 17);
            this.phonesListBox.Name = "phonesListBox";
            this.phonesListBox.SelectedIndex = -1;
            this.phonesListBox.Size = new Size(208, 183);
            this.phonesListBox.TabIndex = 0;
            // 
            // PhoneListControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "PhoneListControl";
            this.Size = new Size(311, 209);
            this._groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public PhoneListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reading joins the trimmed items with "; " and has no trailing separator, so two items
        /// give "A; B".
        /// </summary>
        public override string Value
        {
            get
            {
                StringBuilder str = new StringBuilder();
                for (int i = 0; i < phonesListBox.ItemCount; i++)
                {
                    str.Append(phonesListBox.GetItem(i).ToString().Trim());
                    if (i != phonesListBox.ItemCount - 1) str.Append("; ");
                }
                return str.ToString();
            }
            set
            {
                phonesListBox.Clear();
                string val = value;
                // A string with no ';' gives one item, and an empty string gives one empty item,
                // which the check below skips.
                string[] items = val.Split(';');
                if (items[0] != String.Empty)
                    foreach (string item in items)
                    {
                        string str = item.Trim();
                        if (!String.IsNullOrEmpty(str))
                        {
                            // A leading "8" is replaced by "+7", so "8 495 1234567" becomes "+7
                            // 495 1234567". Blank pieces such as "a;;b" are dropped.
                            if (str.Substring(0,1) == "8")
                                str = "+7" + str.Substring(1, str.Length - 1);
                            this.phonesListBox.Add(new DorlarenItem(str));
                        }
                    }
                // выбор первого элемента в списке телефонов:
                if (phonesListBox.ItemCount > 0) this.phonesListBox.SelectedIndex = 0;
            }
        }

        public override void Clear()
        {
            this.phonesListBox.Clear();
        }

        /// <summary>
        /// All three buttons follow the flag together. The list box itself stays enabled.
        /// </summary>
        public override void SetReadOnly(bool value)
        {
            this.addButton.Enabled = this.editButton.Enabled =  
                this.deleteButton.Enabled = !value ;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            bool needSetCanClose = false; 
            try
            {
                // The close state is restored in finally only when this call returned true. The
                // duplicate early return below still reaches that restore.
                needSetCanClose = this.SetCanClose(false);
                using (PhoneEditForm frm = new PhoneEditForm())
                {
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        Phone newPhone = frm.Phone;
                        if (PhoneAlreadyExist(newPhone))
                        {
                            DorlarenMessageBox.ShowWarning(this, "Такой номер телефона уже существует");
                            return;
                        }
                        string str = FormatPhone(newPhone);
                        this.phonesListBox.Add(new DorlarenItem(str));
                        // Selects the appended item and moves focus to the list.
                        this.phonesListBox.SelectedIndex = this.phonesListBox.ItemCount - 1;
                        this.phonesListBox.Select();
                    }
                }
            }
            finally
            {
                if (needSetCanClose) this.SetCanClose(true); 
            }
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            bool needSetCanClose = false;
            try
            {
                needSetCanClose = this.SetCanClose(false); 
                // Does nothing when no item is selected, but the close state is still handled in
                // finally.
                if (this.phonesListBox.SelectedIndex != -1)
                {
                    string editstr = this.phonesListBox.GetItem(this.phonesListBox.SelectedIndex).ToString();
                    Phone editPhone = new Phone(editstr);
                    using (PhoneEditForm frm = new PhoneEditForm(editPhone))
                    {
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            editPhone = frm.Phone;
                            int index = this.phonesListBox.SelectedIndex;
                            // Removing and then inserting at the same index keeps the edited phone
                            // in its place.
                            this.phonesListBox.RemoveAt(index);
                            editstr = FormatPhone(editPhone);
                            this.phonesListBox.Insert(index, new DorlarenItem(editstr));
                            this.phonesListBox.SelectedIndex = index;
                            this.phonesListBox.Select();
                        }
                    }
                }
            }
            finally
            {
                if (needSetCanClose) this.SetCanClose(true); 
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (this.phonesListBox.SelectedIndex == -1)
                return;
            this.phonesListBox.RemoveAt(this.phonesListBox.SelectedIndex);
        }

        /// <summary>
        /// Trimming drops the trailing space when Note is empty, so country 7, town 495, number
        /// 1234567 gives "+7 (495) 1234567".
        /// </summary>
        private string FormatPhone(Phone p)
        {
            string str;
            str = String.Format("+{0} ({1}) {2} {3}", p.CodeCountry, p.CodeTown, p.PhoneNumber,
                p.Note).Trim();
            return str;
        }

        /// <summary>
        /// Проверка, существует ли уже телефонный номер.
        /// </summary>
        private bool PhoneAlreadyExist(Phone newPhone)
        {
            // Each stored string is parsed back into a Phone. Only country code, town code and
            // number are compared, and Note is ignored.
            for (int i = 0; i < this.phonesListBox.ItemCount; i++)
            {
                Phone phone = new Phone(this.phonesListBox.GetItem(i).ToString());
                if ((newPhone.CodeCountry == phone.CodeCountry) &&
                    (newPhone.CodeTown == phone.CodeTown) &&
                    (newPhone.PhoneNumber == phone.PhoneNumber))
                {
                    return true; // данный телефонный номер уже содержится в списке.
                }
            }
            return false;
        }
    }
}
