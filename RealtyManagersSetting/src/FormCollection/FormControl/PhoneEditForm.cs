/*
 * Modal dialog that edits one phone's country code, town code, number and note, prefilled either
 * with 7 and 495 or with the values of a given Phone. Save checks the code and number fields,
 * writes trimmed values into the Phone field and closes with OK; cancel closes without writing
 * anything. The base class's key hooks are routed to the two buttons, so keyboard and mouse share
 * one path.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RealtyCommon;
using RealtyCommon.Forms;
using velvoVik;
using velvoVik.Buttons;
using velvoVik.Editors;
using velvoVik.Panels;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    /// <summary>
    /// Dialog for entering or editing one phone. On Save it writes the trimmed fields into Phone
    /// and sets DialogResult to OK; Cancel closes it without touching Phone.
    /// </summary>
    internal class PhoneEditForm : RealtyDialogForm
    {
        /// <summary>
        /// Written only by okButton_Click. The constructor that takes a Phone fills the text boxes
        /// from its argument and leaves this field alone.
        /// </summary>
        internal Phone  Phone;

        private IContainer      components;
        private DorlarenButton      okButton;
        private DorlarenButton      closeButton;
        private DorlarenTextBox     codeCountryTextBox;
        private DorlarenTextBox     codeTownTextBox;
        private DorlarenTextBox     phoneNumberTextBox;
        private DorlarenTextBox     noteTextBox;
        private ErrorProvider   errorProvider;
        private DorlarenGroupBox    dmirGroupBox1;

        public PhoneEditForm()
        {
            InitializeComponent();

            // Defaults for a new phone. The Phone-taking constructor chains here first, so its
            // values replace these.
            codeCountryTextBox.Value    = "7";
            codeTownTextBox.Value       = "495";
        }

        public PhoneEditForm(Phone p)
            : this()
        {
            codeCountryTextBox.Value    = p.CodeCountry;
            codeTownTextBox.Value       = p.CodeTown;
            phoneNumberTextBox.Value    = p.PhoneNumber;
            noteTextBox.Value           = p.Note;
        }

        protected override void PressEscape()
        {
            // Goes through closeButton_Click, the same path as a mouse click on cancel.
            closeButton.PerformClick();
        }
        protected override void PressCtrlEnter()
        {
            // Clicks Save, so saving from the keyboard runs the same validation and write as the
            // button.
            okButton.PerformClick();
        }
        protected override void PressShiftEnter()
        {
            // Only moves focus to Save; nothing is validated or written.
            okButton.Select();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Country code, town code and number must be non-blank after trimming; the note may be
            // empty. Clear keeps a single message on the Save button.
            if (codeCountryTextBox.Value.Trim() == ""  ||
                codeTownTextBox.Value.Trim() == "" ||
                phoneNumberTextBox.Value.Trim() == "")
            {
                errorProvider.Clear();
                errorProvider.SetError(this.okButton, "Должны быть заполнены поля: код города и номер телефона");
                return;
            }

            // Fields are written only after all three checks pass, so a rejected Save leaves Phone
            // untouched.
            this.Phone.CodeCountry  = codeCountryTextBox.Value.Trim();
            this.Phone.CodeTown     = codeTownTextBox.Value.Trim();
            this.Phone.PhoneNumber  = phoneNumberTextBox.Value.Trim();
            // Pasted ';' becomes ','. With the key handler below, this keeps ';' out of the stored
            // note.
            this.Phone.Note         = noteTextBox.Value.Replace(';', ',').Trim();

            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            // A modal form closed without a DialogResult reports Cancel, so a caller checking for
            // OK does not read Phone.
            Close();
        }

        private void noteTextBox_TextEditKeyDown(object sender, KeyEventArgs e)
        {
            // Stops ';' from being typed into the note.
            if (e.KeyCode == Keys.OemSemicolon)
            {
                e.SuppressKeyPress = true;   //отмена нажатия клавиши
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns errorProvider, because InitializeComponent creates the provider with
            // it, so disposing components releases the provider too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// _dialogPanel and _bottomPanel come from the base dialog form; here they receive the
        /// group box and the two buttons. Both code boxes and the number box use the Int number
        /// type and the note box uses None. Only the note box gets the key handler that blocks ';'.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.okButton = new DorlarenButton();
            this.closeButton = new DorlarenButton();
            this.codeCountryTextBox = new DorlarenTextBox();
            this.codeTownTextBox = new DorlarenTextBox();
            this.phoneNumberTextBox = new DorlarenTextBox();
            this.noteTextBox = new DorlarenTextBox();
            this.errorProvider = new ErrorProvider(this.components);
            this.dmirGroupBox1 = new DorlarenGroupBox();
            this._dialogPanel.SuspendLayout();
            this._bottomPanel.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.dmirGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Controls.Add(this.dmirGroupBox1);
            this._dialogPanel.Size = new Size(362, 129);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Controls.Add(this.closeButton);
            this._bottomPanel.Controls.Add(this.okButton);
            this._bottomPanel.Location = new Point(12, 141);
            this._bottomPanel.Size = new Size(362, 35);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.okButton.BackColor = Color.Transparent;
            this.okButton.ButtonImage = global::RealtyManagers.Properties.Resources.disk_blue;
            this.okButton.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            this.okButton.ButtonText = "Сохранить";
            this.okButton.ButtonTextLocation = new Point(20, 5);
            this.okButton.IsPressed = false;
            this.okButton.Location = new Point(199, 12);
            this.okButton.Name = "okButton";
            this.okButton.NeedDisposeImageWhenDisposeButton = true;
            this.okButton.Round = 4;
            this.okButton.Size = new Size(80, 23);
            this.okButton.TabIndex = 4;
            this.okButton.TabStop = true;
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.closeButton.BackColor = Color.Transparent;
            this.closeButton.ButtonImage = global::RealtyManagers.Properties.Resources.delete2;
            this.closeButton.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            this.closeButton.ButtonText = "Отмена";
            this.closeButton.ButtonTextLocation = new Point(22, 5);
            this.closeButton.IsPressed = false;
            this.closeButton.Location = new Point(282, 12);
            this.closeButton.Name = "closeButton";
            this.closeButton.NeedDisposeImageWhenDisposeButton = true;
            this.closeButton.Round = 4;
            this.closeButton.Size = new Size(80, 23);
            this.closeButton.TabIndex = 5;
            this.closeButton.TabStop = true;
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            // 
            // codeCountryTextBox
            // 
            this.codeCountryTextBox.Caption = "Код страны   +";
            this.codeCountryTextBox.CaptionWidth = 80;
            this.codeCountryTextBox.ControlTabStop = true;
            this.codeCountryTextBox.Location = new Point(5, 16);
            this.codeCountryTextBox.MaximumSize = new Size(9999999, 23);
            this.codeCountryTextBox.MaxLength = 32767;
            this.codeCountryTextBox.MultiLine = false;
            this.codeCountryTextBox.Name = "codeCountryTextBox";
            this.codeCountryTextBox.NeedFill = false;
            this.codeCountryTextBox.NumberBoxType = DorlarenNumberBoxType.Int;
            this.codeCountryTextBox.PasswordChar = '\0';
            this.codeCountryTextBox.ReadOnly = false;
            this.codeCountryTextBox.Size = new Size(119, 23);
            this.codeCountryTextBox.TabIndex = 0;
            this.codeCountryTextBox.TextAlign = HorizontalAlignment.Left;
            this.codeCountryTextBox.Value = "";
            // 
            // codeTownTextBox
            // 
            this.codeTownTextBox.Caption = "Код города";
            this.codeTownTextBox.CaptionWidth = 80;
            this.codeTownTextBox.ControlTabStop = true;
            this.codeTownTextBox.Location = new Point(5, 41);
            this.codeTownTextBox.MaximumSize = new Size(9999999, 23);
            this.codeTownTextBox.MaxLength = 32767;
            this.codeTownTextBox.MultiLine = false;
            this.codeTownTextBox.Name = "codeTownTextBox";
            this.codeTownTextBox.NeedFill = false;
            this.codeTownTextBox.NumberBoxType = DorlarenNumberBoxType.Int;
            this.codeTownTextBox.PasswordChar = '\0';
            this.codeTownTextBox.ReadOnly = false;
            this.codeTownTextBox.Size = new Size(119, 23);
            this.codeTownTextBox.TabIndex = 1;
            this.codeTownTextBox.TextAlign = HorizontalAlignment.Left;
            this.codeTownTextBox.Value = "";
            // 
            // phoneNumberTextBox
            // 
            this.phoneNumberTextBox.Caption = "Телефон";
            this.phoneNumberTextBox.CaptionWidth = 80;
            this.phoneNumberTextBox.ControlTabStop = true;
            this.phoneNumberTextBox.Location = new Point(5, 66);
            this.phoneNumberTextBox.MaximumSize = new Size(9999999, 23);
            this.phoneNumberTextBox.MaxLength = 32767;
            this.phoneNumberTextBox.MultiLine = false;
            this.phoneNumberTextBox.Name = "phoneNumberTextBox";
            this.phoneNumberTextBox.NeedFill = false;
            this.phoneNumberTextBox.NumberBoxType = DorlarenNumberBoxType.Int;
            this.phoneNumberTextBox.PasswordChar = '\0';
            this.phoneNumberTextBox.ReadOnly = false;
            this.phoneNumberTextBox.Size = new Size(171, 23);
            this.phoneNumberTextBox.TabIndex = 2;
            this.phoneNumberTextBox.TextAlign = HorizontalAlignment.Left;
            this.phoneNumberTextBox.Value = "";
            // 
            // noteTextBox
            // 
            this.noteTextBox.Caption = "Примечание";
            this.noteTextBox.CaptionWidth = 80;
            this.noteTextBox.ControlTabStop = true;
            this.noteTextBox.Location = new Point(5, 92);
            this.noteTextBox.MaximumSize = new Size(9999999, 23);
            this.noteTextBox.MaxLength = 32767;
            this.noteTextBox.MultiLine = false;
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.NeedFill = false;
            this.noteTextBox.NumberBoxType = DorlarenNumberBoxType.None;
            this.noteTextBox.PasswordChar = '\0';
            this.noteTextBox.ReadOnly = false;
            this.noteTextBox.Size = new Size(350, 23);
            this.noteTextBox.TabIndex = 3;
            this.noteTextBox.TextAlign = HorizontalAlignment.Left;
            this.noteTextBox.Value = "";
            this.noteTextBox.TextBoxKeyDown += new KeyEventHandler(this.noteTextBox_TextEditKeyDown);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkRate = 200;
            this.errorProvider.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // dmirGroupBox1
            // 
            this.dmirGroupBox1.BackColor = Color.FromArgb(235, 238, 242);
            this.dmirGroupBox1.Caption = "Телефон";
            this.dmirGroupBox1.Controls.Add(this.codeCountryTextBox);
            this.dmirGroupBox1.Controls.Add(this.codeTownTextBox);
            this.dmirGroupBox1.Controls.Add(this.phoneNumberTextBox);
            this.dmirGroupBox1.Controls.Add(this.noteTextBox);
            this.dmirGroupBox1.Dock = DockStyle.Fill;
            this.dmirGroupBox1.Location = new Point(2, 2);
            this.dmirGroupBox1.Name = "dmirGroupBox1";
            this.dmirGroupBox1.NeedBottom = false;
            this.dmirGroupBox1.Padding = new Padding(5, 20, 5, 5);
            this.dmirGroupBox1.Size = new Size(358, 125);
            this.dmirGroupBox1.TabIndex = 0;
            // 
            // PhoneEditForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(386, 188);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "PhoneEditForm";
            this.Text = "Телефон";
            this._dialogPanel.ResumeLayout(false);
            this._bottomPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.dmirGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
