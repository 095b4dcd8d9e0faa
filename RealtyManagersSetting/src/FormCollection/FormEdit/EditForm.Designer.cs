using velvoVik.Panels;
using velvoVik.Buttons;
using RealtyCommon.Controls;
using RealtyManagers.Setting.FormCollection.FormControl;

namespace RealtyManagers.Setting.FormCollection.FormEdit
{
    partial class EditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            _gbEdit = new DorlarenGroupBox();
            _btnExit = new DorlarenButton();
            _btnSave = new DorlarenButton();
            _gbDopInfo = new DorlarenGroupBox();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            _txtID = new RealtyTextBox();
            _txtComment = new RealtyTextBox();
            _gbContactInfo = new DorlarenGroupBox();
            _stringFirmTextBox = new RealtyTextBox();
            _stringEmailTextBox = new RealtyTextBox();
            _stringWebTextBox = new RealtyTextBox();
            _stringPhonePhoneEdit = new RealtyPhoneEditControl();
            _dialogPanel.SuspendLayout();
            _bottomPanel.SuspendLayout();
            _gbDopInfo.SuspendLayout();
            _gbContactInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Controls.Add(this._gbEdit);
            this._dialogPanel.Controls.Add(this._gbContactInfo);
            this._dialogPanel.Controls.Add(this._gbDopInfo);
            this._dialogPanel.Size = new System.Drawing.Size(838, 396);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Controls.Add(this._btnExit);
            this._bottomPanel.Controls.Add(this._btnSave);
            this._bottomPanel.Location = new System.Drawing.Point(12, 408);
            this._bottomPanel.Size = new System.Drawing.Size(838, 35);
            // 
            // _gbEdit
            // 
            this._gbEdit.BackColor = System.Drawing.Color.FromArgb(235, 238, 242);
            this._gbEdit.Caption = "Параметры объявления";
            this._gbEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gbEdit.Location = new System.Drawing.Point(2, 2);
            this._gbEdit.Name = "_gbEdit";
            this._gbEdit.NeedBottom = false;
            this._gbEdit.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this._gbEdit.Size = new System.Drawing.Size(834, 244);
            this._gbEdit.TabIndex = 2;
            // 
            // _btnExit
            // 
            this._btnExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._btnExit.BackColor = System.Drawing.Color.Transparent;
            this._btnExit.ButtonImage = global::RealtyManagers.Properties.Resources.delete2;
            this._btnExit.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._btnExit.ButtonText = "Закрыть";
            this._btnExit.ButtonTextLocation = new System.Drawing.Point(21, 5);
            this._btnExit.IsPressed = false;
            this._btnExit.Location = new System.Drawing.Point(758, 12);
            this._btnExit.Name = "_btnExit";
            this._btnExit.NeedDisposeImageWhenDisposeButton = true;
            this._btnExit.Round = 4;
            this._btnExit.Size = new System.Drawing.Size(80, 23);
            this._btnExit.TabIndex = 2;
            this._btnExit.TabStop = true;
            this._btnExit.Click += new System.EventHandler(this._btnExit_Click);
            // 
            // _btnSave
            // 
            this._btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._btnSave.BackColor = System.Drawing.Color.Transparent;
            this._btnSave.ButtonImage = global::RealtyManagers.Properties.Resources.disk_blue;
            this._btnSave.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._btnSave.ButtonText = "Сохранить";
            this._btnSave.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._btnSave.IsPressed = false;
            this._btnSave.Location = new System.Drawing.Point(672, 12);
            this._btnSave.Name = "_btnSave";
            this._btnSave.NeedDisposeImageWhenDisposeButton = true;
            this._btnSave.Round = 4;
            this._btnSave.Size = new System.Drawing.Size(80, 23);
            this._btnSave.TabIndex = 1;
            this._btnSave.TabStop = true;
            this._btnSave.Click += new System.EventHandler(this._btnSave_Click);
            // 
            // _gbDopInfo
            // 
            this._gbDopInfo.BackColor = System.Drawing.Color.FromArgb(235, 238, 242);
            this._gbDopInfo.Caption = "Дополнительная информация объявления";
            this._gbDopInfo.Controls.Add(this.linkLabel1);
            this._gbDopInfo.Controls.Add(this._txtID);
            this._gbDopInfo.Controls.Add(this._txtComment);
            this._gbDopInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._gbDopInfo.Location = new System.Drawing.Point(2, 322);
            this._gbDopInfo.Margin = new System.Windows.Forms.Padding(3, 30, 3, 30);
            this._gbDopInfo.Name = "_gbDopInfo";
            this._gbDopInfo.NeedBottom = false;
            this._gbDopInfo.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this._gbDopInfo.Size = new System.Drawing.Size(834, 72);
            this._gbDopInfo.TabIndex = 5;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.Location = new System.Drawing.Point(9, 51);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(601, 13);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "link";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // _txtID
            // 
            this._txtID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._txtID.Caption = "Идентификатор";
            this._txtID.CaptionWidth = 100;
            this._txtID.ColumnName = "Notice_id";
            this._txtID.ColumnRusName = "Идентификатор";
            this._txtID.ControlTabStop = true;
            this._txtID.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._txtID.Location = new System.Drawing.Point(637, 45);
            this._txtID.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._txtID.MaxLength = 32767;
            this._txtID.MultiLine = false;
            this._txtID.Name = "_txtID";
            this._txtID.NeedFill = false;
            this._txtID.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._txtID.PasswordChar = '\0';
            this._txtID.ReadOnly = true;
            this._txtID.Size = new System.Drawing.Size(189, 23);
            this._txtID.TabIndex = 3;
            this._txtID.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._txtID.Value = "";
            // 
            // _txtComment
            // 
            this._txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txtComment.Caption = "Комментарий (только для просмотра автором объявления)";
            this._txtComment.CaptionWidth = 320;
            this._txtComment.ColumnName = "UsersNotice_Comment";
            this._txtComment.ColumnRusName = "Комментарий";
            this._txtComment.ControlTabStop = true;
            this._txtComment.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._txtComment.Location = new System.Drawing.Point(10, 19);
            this._txtComment.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._txtComment.MaxLength = 32767;
            this._txtComment.MultiLine = false;
            this._txtComment.Name = "_txtComment";
            this._txtComment.NeedFill = false;
            this._txtComment.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._txtComment.PasswordChar = '\0';
            this._txtComment.ReadOnly = false;
            this._txtComment.Size = new System.Drawing.Size(816, 23);
            this._txtComment.TabIndex = 2;
            this._txtComment.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._txtComment.Value = "";
            // 
            // _gbContactInfo
            // 
            this._gbContactInfo.BackColor = System.Drawing.Color.FromArgb(235, 238, 242);
            this._gbContactInfo.Caption = "Контактная информация объявления";
            this._gbContactInfo.Controls.Add(this._stringFirmTextBox);
            this._gbContactInfo.Controls.Add(this._stringEmailTextBox);
            this._gbContactInfo.Controls.Add(this._stringWebTextBox);
            this._gbContactInfo.Controls.Add(this._stringPhonePhoneEdit);
            this._gbContactInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._gbContactInfo.Location = new System.Drawing.Point(2, 246);
            this._gbContactInfo.Margin = new System.Windows.Forms.Padding(3, 30, 3, 30);
            this._gbContactInfo.Name = "_gbContactInfo";
            this._gbContactInfo.NeedBottom = false;
            this._gbContactInfo.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this._gbContactInfo.Size = new System.Drawing.Size(834, 76);
            this._gbContactInfo.TabIndex = 4;
            // 
            // _stringFirmTextBox
            // 
            this._stringFirmTextBox.Caption = "Фирма";
            this._stringFirmTextBox.CaptionWidth = 150;
            this._stringFirmTextBox.ColumnName = "String_Firm";
            this._stringFirmTextBox.ColumnRusName = "Фирма";
            this._stringFirmTextBox.ControlTabStop = true;
            this._stringFirmTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringFirmTextBox.Location = new System.Drawing.Point(7, 20);
            this._stringFirmTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringFirmTextBox.MaxLength = 100;
            this._stringFirmTextBox.MultiLine = false;
            this._stringFirmTextBox.Name = "_stringFirmTextBox";
            this._stringFirmTextBox.NeedFill = false;
            this._stringFirmTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringFirmTextBox.PasswordChar = '\0';
            this._stringFirmTextBox.ReadOnly = false;
            this._stringFirmTextBox.Size = new System.Drawing.Size(400, 23);
            this._stringFirmTextBox.TabIndex = 0;
            this._stringFirmTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringFirmTextBox.Value = "";
            // 
            // _stringEmailTextBox
            // 
            this._stringEmailTextBox.Caption = "E-mail";
            this._stringEmailTextBox.CaptionWidth = 150;
            this._stringEmailTextBox.ColumnName = "String_Email";
            this._stringEmailTextBox.ColumnRusName = "E-mail";
            this._stringEmailTextBox.ControlTabStop = true;
            this._stringEmailTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringEmailTextBox.Location = new System.Drawing.Point(424, 20);
            this._stringEmailTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringEmailTextBox.MaxLength = 100;
            this._stringEmailTextBox.MultiLine = false;
            this._stringEmailTextBox.Name = "_stringEmailTextBox";
            this._stringEmailTextBox.NeedFill = false;
            this._stringEmailTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringEmailTextBox.PasswordChar = '\0';
            this._stringEmailTextBox.ReadOnly = false;
            this._stringEmailTextBox.Size = new System.Drawing.Size(400, 23);
            this._stringEmailTextBox.TabIndex = 2;
            this._stringEmailTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringEmailTextBox.Value = "";
            // 
            // _stringWebTextBox
            // 
            this._stringWebTextBox.Caption = "Web";
            this._stringWebTextBox.CaptionWidth = 150;
            this._stringWebTextBox.ColumnName = "String_Web";
            this._stringWebTextBox.ColumnRusName = "Web";
            this._stringWebTextBox.ControlTabStop = true;
            this._stringWebTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringWebTextBox.Location = new System.Drawing.Point(424, 45);
            this._stringWebTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringWebTextBox.MaxLength = 100;
            this._stringWebTextBox.MultiLine = false;
            this._stringWebTextBox.Name = "_stringWebTextBox";
            this._stringWebTextBox.NeedFill = false;
            this._stringWebTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringWebTextBox.PasswordChar = '\0';
            this._stringWebTextBox.ReadOnly = false;
            this._stringWebTextBox.Size = new System.Drawing.Size(400, 23);
            this._stringWebTextBox.TabIndex = 3;
            this._stringWebTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringWebTextBox.Value = "";
            // 
            // _stringPhonePhoneEdit
            // 
            this._stringPhonePhoneEdit.Caption = "Телефоны";
            this._stringPhonePhoneEdit.CaptionWidth = 150;
            this._stringPhonePhoneEdit.ColumnName = "String_Phone";
            this._stringPhonePhoneEdit.ColumnRusName = "Телефоны";
            this._stringPhonePhoneEdit.ControlTabStop = true;
            this._stringPhonePhoneEdit.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringPhonePhoneEdit.Location = new System.Drawing.Point(7, 45);
            this._stringPhonePhoneEdit.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringPhonePhoneEdit.MaxLength = 80;
            this._stringPhonePhoneEdit.MinimumSize = new System.Drawing.Size(175, 23);
            this._stringPhonePhoneEdit.MultiLine = false;
            this._stringPhonePhoneEdit.Name = "_stringPhonePhoneEdit";
            this._stringPhonePhoneEdit.NeedFill = true;
            this._stringPhonePhoneEdit.ReadOnly = false;
            this._stringPhonePhoneEdit.Size = new System.Drawing.Size(400, 23);
            this._stringPhonePhoneEdit.TabIndex = 1;
            this._stringPhonePhoneEdit.Value = "";
            // 
            // EditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 455);
            this.DoubleBuffered = true;
            this.Name = "EditForm";
            this.Text = "FormEdit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormEdit_FormClosing);
			this._dialogPanel.ResumeLayout(false);
			this._bottomPanel.ResumeLayout(false);
			this._gbDopInfo.ResumeLayout(false);
			this._gbContactInfo.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

        private DorlarenButton _btnExit;
        private DorlarenButton _btnSave;
        private DorlarenGroupBox _gbDopInfo;
        protected DorlarenGroupBox _gbEdit;
        private RealtyTextBox _txtComment;
        private DorlarenGroupBox _gbContactInfo;
        private RealtyTextBox _stringFirmTextBox;
        private RealtyTextBox _stringEmailTextBox;
        private RealtyTextBox _stringWebTextBox;
        private RealtyPhoneEditControl _stringPhonePhoneEdit;
        private RealtyTextBox _txtID;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
