/*
 * A dialog that collects mail subscription settings and exposes them as read-only properties for
 * the caller. The constructor fills in defaults, taking the address and contact details from
 * RealtyManager.Instance.User. The save handler checks every address and sets DialogResult to OK
 * only when all of them pass. Switching the contact combo to its third option lets the user edit
 * their own contact line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RealtyStart.Properties;
using velvoVik;
using velvoVik.Editors;
using System.Text.RegularExpressions;
using RealtyCommon.Forms;
using RealtyManagers;

namespace RealtyStart.UserForm
{
    public partial class UserSubscriptionForm : RealtyDialogForm
    {

        public string Email
        {
            get 
            { 
                return this.emailDmirTextBox.Value.Trim().ToLower(); 
            }
        }

        public string CopyEmail
        {
            get
            {
                return this.copyDmirTextBox.Value.Trim().ToLower();
            }
        }

        public string Header
        {
            get { return this.headerDmirTextBox.Value.Trim(); }
        }

        /// <summary>
        /// Index 1 is the second item added in the constructor, the Excel attachment option; index
        /// 0 means listings go in the message body.
        /// </summary>
        public bool IsEnclosure
        {
            get { return this.letterModeDmirComboBox.SelectedIndex == 1; }
        }

        /// <summary>
        /// Maps the combo index to a key, in the order the items are added in the constructor. Any
        /// other index, such as -1 when nothing is selected, returns "error".
        /// </summary>
        public string ContactType
        {
            get
            {
                switch (this.contactDmirComboBox.SelectedIndex)
                {
                    case 0:
                        return "FullContact";
                    case 1:
                        return "NoContact";
                    case 2:
                        return "MyContact";
                    default:
                        return "error";
                }
            }
        }

        /// <summary>
        /// Returns an empty string unless the third contact option is selected, so the text box
        /// content is ignored in the other two modes.
        /// </summary>
        public string myContact
        {
            get
            {
                if (this.ContactType == "MyContact")
                    return this.myContactDmirTextBox.Value.Trim();
                else
                    return "";
            }
        }
        
        /// <summary>
        /// Unlike Header, the note is returned untrimmed.
        /// </summary>
        public string Note
        {
            get { return this.noteDmirTextBox.Value; }
        }

        public bool IsNewOnlyNotice
        {
            get { return this.isNewOnlyCheckBox.Value; }
        }

        public UserSubscriptionForm()
        {
            this.InitializeComponent();

            // The address box always shows the current user's login and cannot be edited.
            this.emailDmirTextBox.ReadOnly = true;
            this.emailDmirTextBox.Value = RealtyManager.Instance.User.Login;

            this.letterModeDmirComboBox.Add(new DorlarenItem("В теле письма"));
            this.letterModeDmirComboBox.Add(new DorlarenItem("В виде вложения в формате Excel"));
            this.letterModeDmirComboBox.SelectedIndex = 0;

            this.headerDmirTextBox.Value = "Новые предложения от \"Городской Каталог Жилья\"";

            this.contactDmirComboBox.Add(new DorlarenItem("С контактной информацией объявления"));
            this.contactDmirComboBox.Add(new DorlarenItem("Без контактной информации"));
            this.contactDmirComboBox.Add(new DorlarenItem("С моей контактой информацией"));
            this.contactDmirComboBox.SelectedIndex = 0;

            this.noteDmirTextBox.Value = "Здравствуйте.";

            this.isNewOnlyCheckBox.Value = true;

            // Without agent info the contact line stays empty, even if the user later chooses the
            // third contact option.
            if (RealtyManager.Instance.User.HaveAgentInfo)
                this.myContactDmirTextBox.Value = string.Format("{0} {1}; тел. {2}; компания: {3}",
                    RealtyManager.Instance.User.FirstName,
                    RealtyManager.Instance.User.LastName,
                    RealtyManager.Instance.User.Phones,
                    RealtyManager.Instance.User.Agency);
        }

        void _btnSave_Click(object sender, EventArgs e)
        {
            // Only an exactly empty value is rejected here; whitespace reaches the regex check
            // below.
            if (this.emailDmirTextBox.Value == string.Empty)
            {
                DorlarenMessageBox.ShowWarning(this, "Пожалуйста, укажите E-Mail!");
                this.emailDmirTextBox.Select();
                return;
            }

            List<string> emails = new List<string>();
            emails.AddRange(this.emailDmirTextBox.Value.Split(';'));
            if (this.copyDmirTextBox.Value != string.Empty)
                emails.AddRange(this.copyDmirTextBox.Value.Split(';'));

            foreach (string email in emails)
            {
                Regex emailRegex = new Regex("^([\\w-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$");
                if (!emailRegex.IsMatch(email.Trim().ToLower()))
                {
                    string error = string.Format("Ошибка: {0} не является корректным адресом e-mail.", email);
                    DorlarenMessageBox.ShowError(this, error);
                    return;
                }
            }

            // Only this line reports acceptance to the caller; every earlier return leaves
            // DialogResult unchanged.
            this.DialogResult = DialogResult.OK;
        }

        void _btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape goes through the exit button, so it closes the dialog the same way a click does.
        /// </summary>
        protected override void PressEscape()
        {
            this._btnExit.PerformClick();
        }

        private void contactDmirComboBox_ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ContactType == "MyContact")
                this.myContactDmirTextBox.ReadOnly = false;
            else
                this.myContactDmirTextBox.ReadOnly = true;
        }


    }
}
