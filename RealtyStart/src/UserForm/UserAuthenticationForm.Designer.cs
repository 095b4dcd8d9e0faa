namespace RealtyStart.UserForm
{
    partial class UserAuthenticationForm
    {
        /// <summary>
        /// Необходимая переменная конструктора.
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
            this._passwordTextBox = new velvoVik.Editors.DorlarenTextBox();
            this._emailTextBox = new velvoVik.Editors.DorlarenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this._registerLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this._okButton = new velvoVik.Buttons.DorlarenButton();
            this._closeButton = new velvoVik.Buttons.DorlarenButton();
            this._needSaveUserCheckBox = new System.Windows.Forms.CheckBox();
            this._rememberPasswordLabel = new System.Windows.Forms.LinkLabel();
            this.dmirGroupBox1 = new velvoVik.Panels.DorlarenGroupBox();
            this._dialogPanel.SuspendLayout();
            this._bottomPanel.SuspendLayout();
            this.dmirGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Controls.Add(this.dmirGroupBox1);
            this._dialogPanel.Size = new System.Drawing.Size(319, 139);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Controls.Add(this._closeButton);
            this._bottomPanel.Controls.Add(this._okButton);
            this._bottomPanel.Location = new System.Drawing.Point(12, 151);
            this._bottomPanel.Size = new System.Drawing.Size(319, 35);
            // 
            // _passwordTextBox
            // 
            this._passwordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._passwordTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this._passwordTextBox.Caption = "Пароль";
            this._passwordTextBox.CaptionWidth = 50;
            this._passwordTextBox.ControlTabStop = true;
            this._passwordTextBox.Location = new System.Drawing.Point(6, 60);
            this._passwordTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._passwordTextBox.MultiLine = false;
            this._passwordTextBox.Name = "_passwordTextBox";
            this._passwordTextBox.NeedFill = false;
            this._passwordTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._passwordTextBox.PasswordChar = '●';
            this._passwordTextBox.ReadOnly = false;
            this._passwordTextBox.Size = new System.Drawing.Size(306, 23);
            this._passwordTextBox.TabIndex = 1;
            this._passwordTextBox.TabStop = true;
            this._passwordTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._passwordTextBox.MaxLength = 32767;
            this._passwordTextBox.Value = "";
            this._passwordTextBox.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this._passwordTextEdit_TextBoxKeyDown);
            // 
            // _emailTextBox
            // 
            this._emailTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._emailTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this._emailTextBox.Caption = "E-mail";
            this._emailTextBox.CaptionWidth = 50;
            this._emailTextBox.ControlTabStop = true;
            this._emailTextBox.Location = new System.Drawing.Point(6, 34);
            this._emailTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._emailTextBox.MultiLine = false;
            this._emailTextBox.Name = "_emailTextBox";
            this._emailTextBox.NeedFill = false;
            this._emailTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._emailTextBox.PasswordChar = '\0';
            this._emailTextBox.ReadOnly = false;
            this._emailTextBox.Size = new System.Drawing.Size(306, 23);
            this._emailTextBox.TabIndex = 0;
            this._emailTextBox.TabStop = true;
            this._emailTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._emailTextBox.MaxLength = 32767;
            this._emailTextBox.Value = "";
            this._emailTextBox.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this._emailTextEdit_TextBoxKeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(205, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Пожалуйста введите Ваши данные или";
            // 
            // _registerLinkLabel
            // 
            this._registerLinkLabel.AutoSize = true;
            this._registerLinkLabel.Location = new System.Drawing.Point(204, 16);
            this._registerLinkLabel.Name = "_registerLinkLabel";
            this._registerLinkLabel.Size = new System.Drawing.Size(108, 13);
            this._registerLinkLabel.TabIndex = 4;
            this._registerLinkLabel.TabStop = true;
            this._registerLinkLabel.Text = "зарегистрируйтесь:";
            this._registerLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._registerLinkLabel_LinkClicked);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(3, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(309, 30);
            this.label2.TabIndex = 9;
            this.label2.Text = "Примечание: при отказе от авторизации некоторые возможности программы будут недос" +
                "тупны.\r\n";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _okButton
            // 
            this._okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._okButton.BackColor = System.Drawing.Color.Transparent;
            this._okButton.ButtonImage = global::RealtyStart.Properties.Resources.disk_blue;
            this._okButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._okButton.ButtonText = "Войти";
            this._okButton.ButtonTextLocation = new System.Drawing.Point(28, 4);
            this._okButton.IsPressed = false;
            this._okButton.Location = new System.Drawing.Point(156, 12);
            this._okButton.Name = "_okButton";
            this._okButton.NeedDisposeImageWhenDisposeButton = true;
            this._okButton.Size = new System.Drawing.Size(80, 23);
            this._okButton.TabIndex = 3;
            this._okButton.TabStop = true;
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _closeButton
            // 
            this._closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._closeButton.BackColor = System.Drawing.Color.Transparent;
            this._closeButton.ButtonImage = global::RealtyStart.Properties.Resources.delete2;
            this._closeButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._closeButton.ButtonText = "Отмена";
            this._closeButton.ButtonTextLocation = new System.Drawing.Point(24, 4);
            this._closeButton.IsPressed = false;
            this._closeButton.Location = new System.Drawing.Point(239, 12);
            this._closeButton.Name = "_closeButton";
            this._closeButton.NeedDisposeImageWhenDisposeButton = true;
            this._closeButton.Size = new System.Drawing.Size(80, 23);
            this._closeButton.TabIndex = 4;
            this._closeButton.TabStop = true;
            this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
            // 
            // _needSaveUserCheckBox
            // 
            this._needSaveUserCheckBox.AutoSize = true;
            this._needSaveUserCheckBox.Location = new System.Drawing.Point(52, 84);
            this._needSaveUserCheckBox.Name = "_needSaveUserCheckBox";
            this._needSaveUserCheckBox.Size = new System.Drawing.Size(156, 17);
            this._needSaveUserCheckBox.TabIndex = 2;
            this._needSaveUserCheckBox.Text = "Запомнить пользователя";
            this._needSaveUserCheckBox.UseVisualStyleBackColor = true;
            // 
            // _rememberPasswordLabel
            // 
            this._rememberPasswordLabel.AutoSize = true;
            this._rememberPasswordLabel.Location = new System.Drawing.Point(221, 86);
            this._rememberPasswordLabel.Name = "_rememberPasswordLabel";
            this._rememberPasswordLabel.Size = new System.Drawing.Size(91, 13);
            this._rememberPasswordLabel.TabIndex = 3;
            this._rememberPasswordLabel.TabStop = true;
            this._rememberPasswordLabel.Text = "Забыли пароль?";
            this._rememberPasswordLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._rememberPasswordLabel_LinkClicked);
            // 
            // dmirGroupBox1
            // 
            this.dmirGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dmirGroupBox1.Caption = "Авторизация пользователя";
            this.dmirGroupBox1.Controls.Add(this._rememberPasswordLabel);
            this.dmirGroupBox1.Controls.Add(this._needSaveUserCheckBox);
            this.dmirGroupBox1.Controls.Add(this.label2);
            this.dmirGroupBox1.Controls.Add(this._registerLinkLabel);
            this.dmirGroupBox1.Controls.Add(this.label1);
            this.dmirGroupBox1.Controls.Add(this._emailTextBox);
            this.dmirGroupBox1.Controls.Add(this._passwordTextBox);
            this.dmirGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dmirGroupBox1.Location = new System.Drawing.Point(2, 2);
            this.dmirGroupBox1.Name = "dmirGroupBox1";
            this.dmirGroupBox1.NeedBottom = false;
            this.dmirGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this.dmirGroupBox1.Size = new System.Drawing.Size(315, 135);
            this.dmirGroupBox1.TabIndex = 3;
            // 
            // UserAuthenticationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 198);
            this.Name = "UserAuthenticationForm";
            this.Text = "Авторизация";
            this._dialogPanel.ResumeLayout(false);
            this._bottomPanel.ResumeLayout(false);
            this.dmirGroupBox1.ResumeLayout(false);
            this.dmirGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private velvoVik.Buttons.DorlarenButton _okButton;
        private velvoVik.Buttons.DorlarenButton _closeButton;
        private velvoVik.Editors.DorlarenTextBox _passwordTextBox;
        private velvoVik.Editors.DorlarenTextBox _emailTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel _registerLinkLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox _needSaveUserCheckBox;
        private System.Windows.Forms.LinkLabel _rememberPasswordLabel;
        private velvoVik.Panels.DorlarenGroupBox dmirGroupBox1;
    }
}
