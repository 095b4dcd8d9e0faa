/*
 * Shows a dialog whose four editors (company, e-mail, web, phones) are seeded from the
 * constructor's arguments. The Company, Email, Web and Phone properties read those editors
 * directly, so they return whatever the editors held when the dialog closed, even after Abort.
 * Save closes with OK and Close closes with Abort. Esc and Ctrl+Enter run those same click
 * handlers. The download button first passes the manager's agent-data call to DoWork, then copies
 * the current user's fields into all four editors.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using velvoVik;
using RealtyManagers;

namespace RealtyStart.UserForm
{
    /// <summary>
    /// Edits the four ad auto-fill values. The caller passes in the current ones and reads the
    /// edited ones back through the properties below.
    /// </summary>
    public class UserAutoFillingForm : RealtyCommon.Forms.RealtyDialogForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }   
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dmirGroupBox1 = new velvoVik.Panels.DorlarenGroupBox();
            this._phoneEditControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyPhoneEditControl();
            this._webTextBox = new velvoVik.Editors.DorlarenTextBox();
            this._emailTextBox = new velvoVik.Editors.DorlarenTextBox();
            this._firmaTextBox = new velvoVik.Editors.DorlarenTextBox();
            this._btnExit = new velvoVik.Buttons.DorlarenButton();
            this._btnSave = new velvoVik.Buttons.DorlarenButton();
            this._getFromWebBtn = new velvoVik.Buttons.DorlarenButton();
            this._dialogPanel.SuspendLayout();
            this._bottomPanel.SuspendLayout();
            this.dmirGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Controls.Add(this.dmirGroupBox1);
            this._dialogPanel.Size = new System.Drawing.Size(459, 140);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Controls.Add(this._btnExit);
            this._bottomPanel.Controls.Add(this._btnSave);
            this._bottomPanel.Location = new System.Drawing.Point(12, 152);
            this._bottomPanel.Size = new System.Drawing.Size(459, 35);
            // 
            // dmirGroupBox1
            // 
            this.dmirGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dmirGroupBox1.Caption = "Автозаполнение объявлений";
            this.dmirGroupBox1.Controls.Add(this._phoneEditControl);
            this.dmirGroupBox1.Controls.Add(this._webTextBox);
            this.dmirGroupBox1.Controls.Add(this._emailTextBox);
            this.dmirGroupBox1.Controls.Add(this._firmaTextBox);
            this.dmirGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dmirGroupBox1.Location = new System.Drawing.Point(2, 2);
            this.dmirGroupBox1.Name = "dmirGroupBox1";
            this.dmirGroupBox1.NeedBottom = false;
            this.dmirGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this.dmirGroupBox1.Size = new System.Drawing.Size(455, 136);
            this.dmirGroupBox1.TabIndex = 0;
            // 
            // _phoneEditControl
            // 
            this._phoneEditControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._phoneEditControl.Caption = "Телефоны";
            this._phoneEditControl.CaptionWidth = 70;
            this._phoneEditControl.ColumnName = "";
            this._phoneEditControl.ColumnRusName = "";
            this._phoneEditControl.ControlTabStop = true;
            this._phoneEditControl.Location = new System.Drawing.Point(9, 99);
            this._phoneEditControl.MaximumSize = new System.Drawing.Size(999999, 23);
            this._phoneEditControl.MinimumSize = new System.Drawing.Size(175, 23);
            this._phoneEditControl.Name = "_phoneEditControl";
            this._phoneEditControl.NeedFill = false;
            this._phoneEditControl.ReadOnly = false;
            this._phoneEditControl.Size = new System.Drawing.Size(438, 23);
            this._phoneEditControl.TabIndex = 3;
            this._phoneEditControl.MaxLength = 80;
            this._phoneEditControl.Value = "";
            // 
            // _webTextBox
            // 
            this._webTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._webTextBox.Caption = "Web";
            this._webTextBox.CaptionWidth = 70;
            this._webTextBox.ControlTabStop = true;
            this._webTextBox.Location = new System.Drawing.Point(9, 74);
            this._webTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._webTextBox.MultiLine = false;
            this._webTextBox.Name = "_webTextBox";
            this._webTextBox.NeedFill = false;
            this._webTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._webTextBox.PasswordChar = '\0';
            this._webTextBox.ReadOnly = false;
            this._webTextBox.Size = new System.Drawing.Size(438, 23);
            this._webTextBox.TabIndex = 2;
            this._webTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._webTextBox.MaxLength = 32767;
            this._webTextBox.Value = "";
            // 
            // _emailTextBox
            // 
            this._emailTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._emailTextBox.Caption = "Email";
            this._emailTextBox.CaptionWidth = 70;
            this._emailTextBox.ControlTabStop = true;
            this._emailTextBox.Location = new System.Drawing.Point(9, 49);
            this._emailTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._emailTextBox.MultiLine = false;
            this._emailTextBox.Name = "_emailTextBox";
            this._emailTextBox.NeedFill = false;
            this._emailTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._emailTextBox.PasswordChar = '\0';
            this._emailTextBox.ReadOnly = false;
            this._emailTextBox.Size = new System.Drawing.Size(438, 23);
            this._emailTextBox.TabIndex = 1;
            this._emailTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._emailTextBox.MaxLength = 32767;
            this._emailTextBox.Value = "";
            // 
            // _firmaTextBox
            // 
            this._firmaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._firmaTextBox.Caption = "Фирма";
            this._firmaTextBox.CaptionWidth = 70;
            this._firmaTextBox.ControlTabStop = true;
            this._firmaTextBox.Location = new System.Drawing.Point(9, 24);
            this._firmaTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._firmaTextBox.MultiLine = false;
            this._firmaTextBox.Name = "_firmaTextBox";
            this._firmaTextBox.NeedFill = false;
            this._firmaTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._firmaTextBox.PasswordChar = '\0';
            this._firmaTextBox.ReadOnly = false;
            this._firmaTextBox.Size = new System.Drawing.Size(438, 23);
            this._firmaTextBox.TabIndex = 0;
            this._firmaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._firmaTextBox.MaxLength = 32767;
            this._firmaTextBox.Value = "";
            // 
            // _btnExit
            // 
            this._btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnExit.BackColor = System.Drawing.Color.Transparent;
            this._btnExit.ButtonImage = global::RealtyStart.Properties.Resources.delete2;
            this._btnExit.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._btnExit.ButtonText = "Закрыть";
            this._btnExit.ButtonTextLocation = new System.Drawing.Point(21, 5);
            this._btnExit.IsPressed = false;
            this._btnExit.Location = new System.Drawing.Point(379, 12);
            this._btnExit.Name = "_btnExit";
            this._btnExit.NeedDisposeImageWhenDisposeButton = true;
            this._btnExit.Round = 4;
            this._btnExit.Size = new System.Drawing.Size(80, 23);
            this._btnExit.TabIndex = 4;
            this._btnExit.TabStop = true;
            this._btnExit.Click += new System.EventHandler(this._btnExit_Click);
            // 
            // _btnSave
            // 
            this._btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnSave.BackColor = System.Drawing.Color.Transparent;
            this._btnSave.ButtonImage = global::RealtyStart.Properties.Resources.disk_blue;
            this._btnSave.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._btnSave.ButtonText = "Сохранить";
            this._btnSave.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._btnSave.IsPressed = false;
            this._btnSave.Location = new System.Drawing.Point(293, 12);
            this._btnSave.Name = "_btnSave";
            this._btnSave.NeedDisposeImageWhenDisposeButton = true;
            this._btnSave.Round = 4;
            this._btnSave.Size = new System.Drawing.Size(80, 23);
            this._btnSave.TabIndex = 3;
            this._btnSave.TabStop = true;
            this._btnSave.Click += new System.EventHandler(this._btnSave_Click);
            // 
            // _getFromWebBtn
            // 
            this._getFromWebBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._getFromWebBtn.BackColor = System.Drawing.Color.Transparent;
            this._getFromWebBtn.ButtonImage = global::RealtyStart.Properties.Resources.downloadSmall;
            this._getFromWebBtn.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._getFromWebBtn.ButtonText = "Загрузить данные текущего пользователя";
            this._getFromWebBtn.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._getFromWebBtn.IsPressed = false;
            this._getFromWebBtn.Location = new System.Drawing.Point(12, 164);
            this._getFromWebBtn.Name = "_getFromWebBtn";
            this._getFromWebBtn.NeedDisposeImageWhenDisposeButton = true;
            this._getFromWebBtn.Round = 4;
            this._getFromWebBtn.Size = new System.Drawing.Size(249, 23);
            this._getFromWebBtn.TabIndex = 5;
            this._getFromWebBtn.TabStop = true;
            this._getFromWebBtn.Click += new System.EventHandler(this._getFromWebBtn_Click);
            // 
            // UserAutoFillingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 199);
            this.Controls.Add(this._getFromWebBtn);
            this.Name = "UserAutoFillingForm";
            this.Text = "Автозаполнение объявлений";
            this.Controls.SetChildIndex(this._bottomPanel, 0);
            this.Controls.SetChildIndex(this._getFromWebBtn, 0);
            this.Controls.SetChildIndex(this._dialogPanel, 0);
            this._dialogPanel.ResumeLayout(false);
            this._bottomPanel.ResumeLayout(false);
            this.dmirGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private velvoVik.Panels.DorlarenGroupBox dmirGroupBox1;
        private RealtyManagers.Setting.FormCollection.FormControl.RealtyPhoneEditControl _phoneEditControl;
        private velvoVik.Editors.DorlarenTextBox _webTextBox;
        private velvoVik.Editors.DorlarenTextBox _emailTextBox;
        private velvoVik.Editors.DorlarenTextBox _firmaTextBox;
        private velvoVik.Buttons.DorlarenButton _btnExit;
        private velvoVik.Buttons.DorlarenButton _btnSave;
        /// <summary>
        /// This button is added to the form itself, not to _bottomPanel, so it sits at the lower
        /// left apart from the right-anchored Save and Close buttons.
        /// </summary>
        private velvoVik.Buttons.DorlarenButton _getFromWebBtn;

        public UserAutoFillingForm(String company, String email, String web, String phone)
        {
            // This must run before the assignments below, because the editors are only created
            // inside InitializeComponent.
            InitializeComponent();
        	
			_firmaTextBox.Value = company;
			_emailTextBox.Value = email;
			_webTextBox.Value = web;
			_phoneEditControl.Value = phone;
        }
        
        /// <summary>
        /// Each of the four properties is a live read of its editor with no stored copy, so the
        /// value is only meaningful to keep when ShowDialog returned OK.
        /// </summary>
        public String Company
        {
        	get { return _firmaTextBox.Value; }
        }
        
        public String Email
        {
        	get { return _emailTextBox.Value; }
        }
        
        public String Web
        {
        	get { return _webTextBox.Value; }
        }
        
        public String Phone
        {
        	get { return _phoneEditControl.Value; }
        }
        
        #region управление с клавиатуры

        protected override void PressEscape()
        {
            // Routing Esc through the Close button's click makes the keyboard path report Abort
            // too.
            _btnExit.PerformClick();
        }

        /// <summary>
        /// Shift+Enter only moves focus to the save button; Ctrl+Enter saves.
        /// </summary>
        protected override void PressShiftEnter()
        {
            _btnSave.Select();
        }

        protected override void PressCtrlEnter()
        {
            // Runs the same handler as a mouse click on Save, so Ctrl+Enter also yields
            // DialogResult.OK.
            _btnSave.PerformClick();
        	
        }

        #endregion

        /// <summary>
        /// Closing reports Abort, not Cancel, so callers should test for OK.
        /// </summary>
        private void _btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
            Close();
        }

        /// <summary>
        /// OK is the only result meaning Company, Email, Web and Phone hold values to keep.
        /// </summary>
        private void _btnSave_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void _getFromWebBtn_Click(object sender, EventArgs e)
        {
            // After UserGetAgentDataInfo is handed to DoWork, every field is overwritten from
            // RealtyManager.Instance.User, discarding unsaved edits.
            DorlarenProcessDataManager.Instance.DoWork(this,
                RealtyManager.Instance.UserGetAgentDataInfo);
			// The agency name goes into the company field.
			_firmaTextBox.Value = RealtyManager.Instance.User.Agency;
			// The e-mail field takes the account's Login.
			_emailTextBox.Value = RealtyManager.Instance.User.Login;
			_webTextBox.Value = RealtyManager.Instance.User.WebSite;
			_phoneEditControl.Value = RealtyManager.Instance.User.Phones;
        }
    }
}
