namespace RealtyStart.UserForm
{
    partial class UserSettingForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this._exitButton = new velvoVik.Buttons.DorlarenButton();
            this._computerGroup = new velvoVik.Panels.DorlarenGroupBox();
            this._computerGuidTextBox = new velvoVik.Editors.DorlarenTextBox();
            this._userGroup = new velvoVik.Panels.DorlarenGroupBox();
            this._userInfoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this._userWebSiteTextBox = new velvoVik.Editors.DorlarenTextBox();
            this._userAgencyTextBox = new velvoVik.Editors.DorlarenTextBox();
            this._userPhonesTextBox = new velvoVik.Editors.DorlarenTextBox();
            this._userLastNameTextBox = new velvoVik.Editors.DorlarenTextBox();
            this._userFirstNameTextBox = new velvoVik.Editors.DorlarenTextBox();
            this._dialogPanel.SuspendLayout();
            this._bottomPanel.SuspendLayout();
            this._computerGroup.SuspendLayout();
            this._userGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Controls.Add(this._computerGroup);
            this._dialogPanel.Controls.Add(this._userGroup);
            this._dialogPanel.Size = new System.Drawing.Size(596, 160);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Controls.Add(this._exitButton);
            this._bottomPanel.Location = new System.Drawing.Point(12, 172);
            this._bottomPanel.Size = new System.Drawing.Size(596, 35);
            // 
            // _exitButton
            // 
            this._exitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._exitButton.BackColor = System.Drawing.Color.Transparent;
            this._exitButton.ButtonImage = global::RealtyStart.Properties.Resources.delete2;
            this._exitButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._exitButton.ButtonText = "Закрыть";
            this._exitButton.ButtonTextLocation = new System.Drawing.Point(21, 5);
            this._exitButton.IsPressed = false;
            this._exitButton.Location = new System.Drawing.Point(516, 12);
            this._exitButton.Name = "_exitButton";
            this._exitButton.NeedDisposeImageWhenDisposeButton = true;
            this._exitButton.Round = 4;
            this._exitButton.Size = new System.Drawing.Size(80, 23);
            this._exitButton.TabIndex = 101;
            this._exitButton.TabStop = true;
            this._exitButton.Click += new System.EventHandler(this._exitButton_Click);
            // 
            // _computerGroup
            // 
            this._computerGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this._computerGroup.Caption = "Компьютер";
            this._computerGroup.Controls.Add(this._computerGuidTextBox);
            this._computerGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this._computerGroup.Location = new System.Drawing.Point(2, 117);
            this._computerGroup.Name = "_computerGroup";
            this._computerGroup.NeedBottom = false;
            this._computerGroup.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this._computerGroup.Size = new System.Drawing.Size(592, 41);
            this._computerGroup.TabIndex = 20;
            // 
            // _computerGuidTextBox
            // 
            this._computerGuidTextBox.Caption = "Идентификатор компьютера";
            this._computerGuidTextBox.CaptionWidth = 170;
            this._computerGuidTextBox.ControlTabStop = true;
            this._computerGuidTextBox.Location = new System.Drawing.Point(6, 15);
            this._computerGuidTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._computerGuidTextBox.MaxLength = 32767;
            this._computerGuidTextBox.MultiLine = false;
            this._computerGuidTextBox.Name = "_computerGuidTextBox";
            this._computerGuidTextBox.NeedFill = false;
            this._computerGuidTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._computerGuidTextBox.PasswordChar = '\0';
            this._computerGuidTextBox.ReadOnly = true;
            this._computerGuidTextBox.Size = new System.Drawing.Size(578, 23);
            this._computerGuidTextBox.TabIndex = 21;
            this._computerGuidTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._computerGuidTextBox.Value = "";
            // 
            // _userGroup
            // 
            this._userGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this._userGroup.Caption = "Пользователь";
            this._userGroup.Controls.Add(this._userInfoLinkLabel);
            this._userGroup.Controls.Add(this.label1);
            this._userGroup.Controls.Add(this._userWebSiteTextBox);
            this._userGroup.Controls.Add(this._userAgencyTextBox);
            this._userGroup.Controls.Add(this._userPhonesTextBox);
            this._userGroup.Controls.Add(this._userLastNameTextBox);
            this._userGroup.Controls.Add(this._userFirstNameTextBox);
            this._userGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this._userGroup.Location = new System.Drawing.Point(2, 2);
            this._userGroup.Name = "_userGroup";
            this._userGroup.NeedBottom = false;
            this._userGroup.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this._userGroup.Size = new System.Drawing.Size(592, 115);
            this._userGroup.TabIndex = 10;
            // 
            // _userInfoLinkLabel
            // 
            this._userInfoLinkLabel.Location = new System.Drawing.Point(262, 96);
            this._userInfoLinkLabel.Name = "_userInfoLinkLabel";
            this._userInfoLinkLabel.Size = new System.Drawing.Size(322, 13);
            this._userInfoLinkLabel.TabIndex = 17;
            this._userInfoLinkLabel.TabStop = true;
            this._userInfoLinkLabel.Text = "???";
            this._userInfoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._userInfoLinkLabel_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(261, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Изменить данные Вы можете в личном кабинете:";
            // 
            // _userWebSiteTextBox
            // 
            this._userWebSiteTextBox.Caption = "Сайт";
            this._userWebSiteTextBox.CaptionWidth = 80;
            this._userWebSiteTextBox.ControlTabStop = true;
            this._userWebSiteTextBox.Location = new System.Drawing.Point(324, 44);
            this._userWebSiteTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._userWebSiteTextBox.MaxLength = 32767;
            this._userWebSiteTextBox.MultiLine = false;
            this._userWebSiteTextBox.Name = "_userWebSiteTextBox";
            this._userWebSiteTextBox.NeedFill = false;
            this._userWebSiteTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._userWebSiteTextBox.PasswordChar = '\0';
            this._userWebSiteTextBox.ReadOnly = true;
            this._userWebSiteTextBox.Size = new System.Drawing.Size(260, 23);
            this._userWebSiteTextBox.TabIndex = 14;
            this._userWebSiteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._userWebSiteTextBox.Value = "";
            // 
            // _userAgencyTextBox
            // 
            this._userAgencyTextBox.Caption = "Компания";
            this._userAgencyTextBox.CaptionWidth = 80;
            this._userAgencyTextBox.ControlTabStop = true;
            this._userAgencyTextBox.Location = new System.Drawing.Point(6, 44);
            this._userAgencyTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._userAgencyTextBox.MaxLength = 32767;
            this._userAgencyTextBox.MultiLine = false;
            this._userAgencyTextBox.Name = "_userAgencyTextBox";
            this._userAgencyTextBox.NeedFill = false;
            this._userAgencyTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._userAgencyTextBox.PasswordChar = '\0';
            this._userAgencyTextBox.ReadOnly = true;
            this._userAgencyTextBox.Size = new System.Drawing.Size(260, 23);
            this._userAgencyTextBox.TabIndex = 13;
            this._userAgencyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._userAgencyTextBox.Value = "";
            // 
            // _userPhonesTextBox
            // 
            this._userPhonesTextBox.Caption = "Телефоны";
            this._userPhonesTextBox.CaptionWidth = 80;
            this._userPhonesTextBox.ControlTabStop = true;
            this._userPhonesTextBox.Location = new System.Drawing.Point(6, 69);
            this._userPhonesTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._userPhonesTextBox.MaxLength = 32767;
            this._userPhonesTextBox.MultiLine = false;
            this._userPhonesTextBox.Name = "_userPhonesTextBox";
            this._userPhonesTextBox.NeedFill = false;
            this._userPhonesTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._userPhonesTextBox.PasswordChar = '\0';
            this._userPhonesTextBox.ReadOnly = true;
            this._userPhonesTextBox.Size = new System.Drawing.Size(578, 23);
            this._userPhonesTextBox.TabIndex = 15;
            this._userPhonesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._userPhonesTextBox.Value = "";
            // 
            // _userLastNameTextBox
            // 
            this._userLastNameTextBox.Caption = "Фамилия";
            this._userLastNameTextBox.CaptionWidth = 80;
            this._userLastNameTextBox.ControlTabStop = true;
            this._userLastNameTextBox.Location = new System.Drawing.Point(324, 19);
            this._userLastNameTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._userLastNameTextBox.MaxLength = 32767;
            this._userLastNameTextBox.MultiLine = false;
            this._userLastNameTextBox.Name = "_userLastNameTextBox";
            this._userLastNameTextBox.NeedFill = false;
            this._userLastNameTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._userLastNameTextBox.PasswordChar = '\0';
            this._userLastNameTextBox.ReadOnly = true;
            this._userLastNameTextBox.Size = new System.Drawing.Size(260, 23);
            this._userLastNameTextBox.TabIndex = 12;
            this._userLastNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._userLastNameTextBox.Value = "";
            // 
            // _userFirstNameTextBox
            // 
            this._userFirstNameTextBox.Caption = "Имя";
            this._userFirstNameTextBox.CaptionWidth = 80;
            this._userFirstNameTextBox.ControlTabStop = true;
            this._userFirstNameTextBox.Location = new System.Drawing.Point(6, 19);
            this._userFirstNameTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._userFirstNameTextBox.MaxLength = 32767;
            this._userFirstNameTextBox.MultiLine = false;
            this._userFirstNameTextBox.Name = "_userFirstNameTextBox";
            this._userFirstNameTextBox.NeedFill = false;
            this._userFirstNameTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._userFirstNameTextBox.PasswordChar = '\0';
            this._userFirstNameTextBox.ReadOnly = true;
            this._userFirstNameTextBox.Size = new System.Drawing.Size(260, 23);
            this._userFirstNameTextBox.TabIndex = 11;
            this._userFirstNameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._userFirstNameTextBox.Value = "";
            // 
            // UserSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 219);
            this.DoubleBuffered = true;
            this.Name = "UserSettingForm";
            this.Text = "Учетные данные пользователя";
            this._dialogPanel.ResumeLayout(false);
            this._bottomPanel.ResumeLayout(false);
            this._computerGroup.ResumeLayout(false);
            this._userGroup.ResumeLayout(false);
            this._userGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private velvoVik.Buttons.DorlarenButton _exitButton;
        private velvoVik.Panels.DorlarenGroupBox _computerGroup;
        private velvoVik.Editors.DorlarenTextBox _computerGuidTextBox;
        private velvoVik.Panels.DorlarenGroupBox _userGroup;
        private velvoVik.Editors.DorlarenTextBox _userWebSiteTextBox;
        private velvoVik.Editors.DorlarenTextBox _userAgencyTextBox;
        private velvoVik.Editors.DorlarenTextBox _userPhonesTextBox;
        private velvoVik.Editors.DorlarenTextBox _userLastNameTextBox;
        private velvoVik.Editors.DorlarenTextBox _userFirstNameTextBox;
        private System.Windows.Forms.LinkLabel _userInfoLinkLabel;
        private System.Windows.Forms.Label label1;
    }
}
