namespace RealtyStart.UserForm
{
	partial class UserRegistrationForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private velvoVik.Buttons.DorlarenButton _registerButton;
        private velvoVik.Buttons.DorlarenButton _closeButton;
        private velvoVik.Editors.DorlarenTextBox _password1TextBox;
        private velvoVik.Editors.DorlarenTextBox _emailTextBox;
        private System.Windows.Forms.Label label1;
        private velvoVik.Editors.DorlarenTextBox _password2TextBox;
        private System.Windows.Forms.CheckBox _needSaveUserCheckBox;
        private velvoVik.Panels.DorlarenGroupBox dmirGroupBox1;
        private System.Windows.Forms.LinkLabel _realtySiteLinkLabel;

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
            this._password1TextBox = new velvoVik.Editors.DorlarenTextBox();
            this._emailTextBox = new velvoVik.Editors.DorlarenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this._registerButton = new velvoVik.Buttons.DorlarenButton();
            this._closeButton = new velvoVik.Buttons.DorlarenButton();
            this._password2TextBox = new velvoVik.Editors.DorlarenTextBox();
            this._needSaveUserCheckBox = new System.Windows.Forms.CheckBox();
            this.dmirGroupBox1 = new velvoVik.Panels.DorlarenGroupBox();
            this._realtySiteLinkLabel = new System.Windows.Forms.LinkLabel();
            this._dialogPanel.SuspendLayout();
            this._bottomPanel.SuspendLayout();
            this.dmirGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Controls.Add(this.dmirGroupBox1);
            this._dialogPanel.Size = new System.Drawing.Size(423, 164);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Controls.Add(this._closeButton);
            this._bottomPanel.Controls.Add(this._registerButton);
            this._bottomPanel.Location = new System.Drawing.Point(12, 176);
            this._bottomPanel.Size = new System.Drawing.Size(423, 35);
            // 
            // _password1TextBox
            // 
            this._password1TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._password1TextBox.Caption = "Пароль";
            this._password1TextBox.CaptionWidth = 90;
            this._password1TextBox.ControlTabStop = true;
            this._password1TextBox.Location = new System.Drawing.Point(12, 85);
            this._password1TextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._password1TextBox.MultiLine = false;
            this._password1TextBox.Name = "_password1TextBox";
            this._password1TextBox.NeedFill = false;
            this._password1TextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._password1TextBox.PasswordChar = '●';
            this._password1TextBox.ReadOnly = false;
            this._password1TextBox.Size = new System.Drawing.Size(400, 23);
            this._password1TextBox.TabIndex = 1;
            this._password1TextBox.TabStop = true;
            this._password1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._password1TextBox.MaxLength = 32767;
            this._password1TextBox.Value = "";
            // 
            // _emailTextBox
            // 
            this._emailTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._emailTextBox.Caption = "E-mail";
            this._emailTextBox.CaptionWidth = 90;
            this._emailTextBox.ControlTabStop = true;
            this._emailTextBox.Location = new System.Drawing.Point(12, 59);
            this._emailTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._emailTextBox.MultiLine = false;
            this._emailTextBox.Name = "_emailTextBox";
            this._emailTextBox.NeedFill = false;
            this._emailTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._emailTextBox.PasswordChar = '\0';
            this._emailTextBox.ReadOnly = false;
            this._emailTextBox.Size = new System.Drawing.Size(400, 23);
            this._emailTextBox.TabIndex = 0;
            this._emailTextBox.TabStop = true;
            this._emailTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._emailTextBox.MaxLength = 32767;
            this._emailTextBox.Value = "";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(10, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(402, 27);
            this.label1.TabIndex = 6;
            this.label1.Text = "Введите Ваш почтовый адрес и пароль.\r\nДанная регистрация будет также действитель" +
                "на и на сайте";
            // 
            // _registerButton
            // 
            this._registerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._registerButton.BackColor = System.Drawing.Color.Transparent;
            this._registerButton.ButtonImage = global::RealtyStart.Properties.Resources.disk_blue;
            this._registerButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._registerButton.ButtonText = "Зарегистрироваться";
            this._registerButton.ButtonTextLocation = new System.Drawing.Point(23, 4);
            this._registerButton.IsPressed = false;
            this._registerButton.Location = new System.Drawing.Point(188, 12);
            this._registerButton.Name = "_registerButton";
            this._registerButton.NeedDisposeImageWhenDisposeButton = true;
            this._registerButton.Size = new System.Drawing.Size(141, 23);
            this._registerButton.TabIndex = 3;
            this._registerButton.TabStop = true;
            this._registerButton.Click += new System.EventHandler(this._registerButton_Click);
            // 
            // _closeButton
            // 
            this._closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._closeButton.BackColor = System.Drawing.Color.Transparent;
            this._closeButton.ButtonImage = global::RealtyStart.Properties.Resources.delete2;
            this._closeButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._closeButton.ButtonText = "Отмена";
            this._closeButton.ButtonTextLocation = new System.Drawing.Point(26, 4);
            this._closeButton.IsPressed = false;
            this._closeButton.Location = new System.Drawing.Point(333, 12);
            this._closeButton.Name = "_closeButton";
            this._closeButton.NeedDisposeImageWhenDisposeButton = true;
            this._closeButton.Size = new System.Drawing.Size(90, 23);
            this._closeButton.TabIndex = 4;
            this._closeButton.TabStop = true;
            this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
            // 
            // _password2TextBox
            // 
            this._password2TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._password2TextBox.Caption = "Повтор пароля";
            this._password2TextBox.CaptionWidth = 90;
            this._password2TextBox.ControlTabStop = true;
            this._password2TextBox.Location = new System.Drawing.Point(12, 111);
            this._password2TextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._password2TextBox.MultiLine = false;
            this._password2TextBox.Name = "_password2TextBox";
            this._password2TextBox.NeedFill = false;
            this._password2TextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._password2TextBox.PasswordChar = '●';
            this._password2TextBox.ReadOnly = false;
            this._password2TextBox.Size = new System.Drawing.Size(400, 23);
            this._password2TextBox.TabIndex = 2;
            this._password2TextBox.TabStop = true;
            this._password2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._password2TextBox.MaxLength = 32767;
            this._password2TextBox.Value = "";
            // 
            // _needSaveUserCheckBox
            // 
            this._needSaveUserCheckBox.AutoSize = true;
            this._needSaveUserCheckBox.Checked = true;
            this._needSaveUserCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this._needSaveUserCheckBox.Location = new System.Drawing.Point(95, 137);
            this._needSaveUserCheckBox.Name = "_needSaveUserCheckBox";
            this._needSaveUserCheckBox.Size = new System.Drawing.Size(156, 17);
            this._needSaveUserCheckBox.TabIndex = 10;
            this._needSaveUserCheckBox.Text = "Запомнить пользователя";
            this._needSaveUserCheckBox.UseVisualStyleBackColor = true;
            // 
            // dmirGroupBox1
            // 
            this.dmirGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dmirGroupBox1.Caption = "Регистрация пользователя";
            this.dmirGroupBox1.Controls.Add(this._password1TextBox);
            this.dmirGroupBox1.Controls.Add(this._emailTextBox);
            this.dmirGroupBox1.Controls.Add(this.label1);
            this.dmirGroupBox1.Controls.Add(this._password2TextBox);
            this.dmirGroupBox1.Controls.Add(this._realtySiteLinkLabel);
            this.dmirGroupBox1.Controls.Add(this._needSaveUserCheckBox);
            this.dmirGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dmirGroupBox1.Location = new System.Drawing.Point(2, 2);
            this.dmirGroupBox1.Name = "dmirGroupBox1";
            this.dmirGroupBox1.NeedBottom = false;
            this.dmirGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this.dmirGroupBox1.Size = new System.Drawing.Size(419, 160);
            this.dmirGroupBox1.TabIndex = 0;
            // 
            // _realtySiteLinkLabel
            // 
            this._realtySiteLinkLabel.Location = new System.Drawing.Point(12, 43);
            this._realtySiteLinkLabel.Name = "_realtySiteLinkLabel";
            this._realtySiteLinkLabel.Size = new System.Drawing.Size(365, 13);
            this._realtySiteLinkLabel.TabIndex = 7;
            this._realtySiteLinkLabel.TabStop = true;
            this._realtySiteLinkLabel.Text = "???";
            this._realtySiteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.dmirLinkLabel_LinkClicked);
            // 
            // UserRegistrationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 223);
            this.Name = "UserRegistrationForm";
            this.Text = "Регистрация";
            this._dialogPanel.ResumeLayout(false);
            this._bottomPanel.ResumeLayout(false);
            this.dmirGroupBox1.ResumeLayout(false);
            this.dmirGroupBox1.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
