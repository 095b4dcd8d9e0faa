namespace RealtyStart.UserForm
{
    partial class UserSubscriptionForm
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
            this.components = new System.ComponentModel.Container();
            this.emailDmirTextBox = new velvoVik.Editors.DorlarenTextBox();
            this._btnSave = new velvoVik.Buttons.DorlarenButton();
            this._btnExit = new velvoVik.Buttons.DorlarenButton();
            this.noteDmirTextBox = new velvoVik.Editors.DorlarenTextBox();
            this.headerDmirTextBox = new velvoVik.Editors.DorlarenTextBox();
            this.sampleLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.copyDmirTextBox = new velvoVik.Editors.DorlarenTextBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.myContactDmirTextBox = new velvoVik.Editors.DorlarenTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox = new velvoVik.Panels.DorlarenGroupBox();
            this.contactDmirComboBox = new velvoVik.Editors.DorlarenComboBox();
            this.isNewOnlyCheckBox = new RealtyCommon.Controls.RealtyCheckBox();
            this.dmirGroupBox1 = new velvoVik.Panels.DorlarenGroupBox();
            this.letterModeDmirComboBox = new velvoVik.Editors.DorlarenComboBox();
            this._dialogPanel.SuspendLayout();
            this._bottomPanel.SuspendLayout();
            this.groupBox.SuspendLayout();
            this.dmirGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Controls.Add(this.groupBox);
            this._dialogPanel.Controls.Add(this.dmirGroupBox1);
            this._dialogPanel.Size = new System.Drawing.Size(620, 337);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Controls.Add(this._btnExit);
            this._bottomPanel.Controls.Add(this._btnSave);
            this._bottomPanel.Location = new System.Drawing.Point(12, 349);
            this._bottomPanel.Size = new System.Drawing.Size(620, 35);
            // 
            // emailDmirTextBox
            // 
            this.emailDmirTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.emailDmirTextBox.Caption = "E-mail";
            this.emailDmirTextBox.CaptionWidth = 140;
            this.emailDmirTextBox.ControlTabStop = true;
            this.emailDmirTextBox.Location = new System.Drawing.Point(9, 16);
            this.emailDmirTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this.emailDmirTextBox.MultiLine = false;
            this.emailDmirTextBox.Name = "emailDmirTextBox";
            this.emailDmirTextBox.NeedFill = false;
            this.emailDmirTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this.emailDmirTextBox.PasswordChar = '\0';
            this.emailDmirTextBox.ReadOnly = true;
            this.emailDmirTextBox.Size = new System.Drawing.Size(599, 23);
            this.emailDmirTextBox.TabIndex = 0;
            this.emailDmirTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.emailDmirTextBox.MaxLength = 32767;
            this.emailDmirTextBox.Value = "";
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
            this._btnSave.Location = new System.Drawing.Point(457, 12);
            this._btnSave.Name = "_btnSave";
            this._btnSave.NeedDisposeImageWhenDisposeButton = true;
            this._btnSave.Round = 4;
            this._btnSave.Size = new System.Drawing.Size(80, 23);
            this._btnSave.TabIndex = 4;
            this._btnSave.TabStop = true;
            this._btnSave.Click += new System.EventHandler(this._btnSave_Click);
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
            this._btnExit.Location = new System.Drawing.Point(540, 12);
            this._btnExit.Name = "_btnExit";
            this._btnExit.NeedDisposeImageWhenDisposeButton = true;
            this._btnExit.Round = 4;
            this._btnExit.Size = new System.Drawing.Size(80, 23);
            this._btnExit.TabIndex = 5;
            this._btnExit.TabStop = true;
            this._btnExit.Click += new System.EventHandler(this._btnExit_Click);
            // 
            // noteDmirTextBox
            // 
            this.noteDmirTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.noteDmirTextBox.Caption = "Комментарий к письму";
            this.noteDmirTextBox.CaptionWidth = 140;
            this.noteDmirTextBox.ControlTabStop = true;
            this.noteDmirTextBox.Location = new System.Drawing.Point(9, 100);
            this.noteDmirTextBox.MultiLine = true;
            this.noteDmirTextBox.Name = "noteDmirTextBox";
            this.noteDmirTextBox.NeedFill = false;
            this.noteDmirTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this.noteDmirTextBox.PasswordChar = '\0';
            this.noteDmirTextBox.ReadOnly = false;
            this.noteDmirTextBox.Size = new System.Drawing.Size(599, 75);
            this.noteDmirTextBox.TabIndex = 2;
            this.noteDmirTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.noteDmirTextBox.MaxLength = 32767;
            this.toolTip1.SetToolTip(this.noteDmirTextBox, "Примечание публикуется в первых строчках письма");
            this.noteDmirTextBox.Value = "";
            // 
            // headerDmirTextBox
            // 
            this.headerDmirTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.headerDmirTextBox.Caption = "Тема письма";
            this.headerDmirTextBox.CaptionWidth = 140;
            this.headerDmirTextBox.ControlTabStop = true;
            this.headerDmirTextBox.Location = new System.Drawing.Point(9, 52);
            this.headerDmirTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this.headerDmirTextBox.MultiLine = false;
            this.headerDmirTextBox.Name = "headerDmirTextBox";
            this.headerDmirTextBox.NeedFill = false;
            this.headerDmirTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this.headerDmirTextBox.PasswordChar = '\0';
            this.headerDmirTextBox.ReadOnly = false;
            this.headerDmirTextBox.Size = new System.Drawing.Size(599, 23);
            this.headerDmirTextBox.TabIndex = 0;
            this.headerDmirTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.headerDmirTextBox.MaxLength = 32767;
            this.headerDmirTextBox.Value = "";
            // 
            // sampleLabel
            // 
            this.sampleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sampleLabel.AutoSize = true;
            this.sampleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sampleLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.sampleLabel.Location = new System.Drawing.Point(318, 37);
            this.sampleLabel.Name = "sampleLabel";
            this.sampleLabel.Size = new System.Drawing.Size(290, 12);
            this.sampleLabel.TabIndex = 7;
            this.sampleLabel.Text = "Пример: user1@mail.example; user2@mail.example; user_a@mail.example";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(319, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(290, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "Пример: user1@mail.example; user2@mail.example; user_a@mail.example";
            // 
            // copyDmirTextBox
            // 
            this.copyDmirTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.copyDmirTextBox.Caption = "Копия";
            this.copyDmirTextBox.CaptionWidth = 140;
            this.copyDmirTextBox.ControlTabStop = true;
            this.copyDmirTextBox.Location = new System.Drawing.Point(10, 17);
            this.copyDmirTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this.copyDmirTextBox.MultiLine = false;
            this.copyDmirTextBox.Name = "copyDmirTextBox";
            this.copyDmirTextBox.NeedFill = false;
            this.copyDmirTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this.copyDmirTextBox.PasswordChar = '\0';
            this.copyDmirTextBox.ReadOnly = false;
            this.copyDmirTextBox.Size = new System.Drawing.Size(598, 23);
            this.copyDmirTextBox.TabIndex = 0;
            this.copyDmirTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.copyDmirTextBox.MaxLength = 32767;
            this.copyDmirTextBox.Value = "";
            // 
            // noteLabel
            // 
            this.noteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.noteLabel.Location = new System.Drawing.Point(10, 102);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(598, 29);
            this.noteLabel.TabIndex = 8;
            this.noteLabel.Text = "Примечание: для того, чтобы размер письма не превышал 2-3 Мб, данная рассылка им" +
                "еет ограничение в 1000 предложений. Если предложений было больше, об этом будет " +
                "указано в письме.";
            // 
            // myContactDmirTextBox
            // 
            this.myContactDmirTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myContactDmirTextBox.Caption = "Мои контакты";
            this.myContactDmirTextBox.CaptionWidth = 140;
            this.myContactDmirTextBox.ControlTabStop = true;
            this.myContactDmirTextBox.Location = new System.Drawing.Point(10, 78);
            this.myContactDmirTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this.myContactDmirTextBox.MultiLine = false;
            this.myContactDmirTextBox.Name = "myContactDmirTextBox";
            this.myContactDmirTextBox.NeedFill = false;
            this.myContactDmirTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this.myContactDmirTextBox.PasswordChar = '\0';
            this.myContactDmirTextBox.ReadOnly = true;
            this.myContactDmirTextBox.Size = new System.Drawing.Size(598, 23);
            this.myContactDmirTextBox.TabIndex = 2;
            this.myContactDmirTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.myContactDmirTextBox.MaxLength = 32767;
            this.myContactDmirTextBox.Value = "";
            // 
            // groupBox
            // 
            this.groupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.groupBox.Caption = "Копии моим клиентам";
            this.groupBox.Controls.Add(this.contactDmirComboBox);
            this.groupBox.Controls.Add(this.copyDmirTextBox);
            this.groupBox.Controls.Add(this.myContactDmirTextBox);
            this.groupBox.Controls.Add(this.noteLabel);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox.Location = new System.Drawing.Point(2, 199);
            this.groupBox.Name = "groupBox";
            this.groupBox.NeedBottom = false;
            this.groupBox.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this.groupBox.Size = new System.Drawing.Size(616, 134);
            this.groupBox.TabIndex = 3;
            // 
            // contactDmirComboBox
            // 
            this.contactDmirComboBox.CanBeNull = false;
            this.contactDmirComboBox.CanEdit = false;
            this.contactDmirComboBox.Caption = "Контактная информация";
            this.contactDmirComboBox.CaptionWidth = 140;
            this.contactDmirComboBox.ControlTabStop = true;
            this.contactDmirComboBox.Location = new System.Drawing.Point(10, 54);
            this.contactDmirComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this.contactDmirComboBox.MaxLength = 32767;
            this.contactDmirComboBox.Name = "contactDmirComboBox";
            this.contactDmirComboBox.NeedFill = false;
            this.contactDmirComboBox.ReadOnly = false;
            this.contactDmirComboBox.SelectedIndex = -1;
            this.contactDmirComboBox.Size = new System.Drawing.Size(598, 23);
            this.contactDmirComboBox.TabIndex = 1;
            this.contactDmirComboBox.Value = null;
            this.contactDmirComboBox.ValueText = "";
            this.contactDmirComboBox.ComboBoxSelectedIndexChanged += new System.EventHandler(this.contactDmirComboBox_ComboBoxSelectedIndexChanged);
            // 
            // isNewOnlyCheckBox
            // 
            this.isNewOnlyCheckBox.AutoSize = true;
            this.isNewOnlyCheckBox.Caption = "Присылать только новые объявления";
            this.isNewOnlyCheckBox.CaptionWidth = 0;
            this.isNewOnlyCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.isNewOnlyCheckBox.ColumnName = "";
            this.isNewOnlyCheckBox.ColumnRusName = "";
            this.isNewOnlyCheckBox.ControlTabStop = true;
            this.isNewOnlyCheckBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this.isNewOnlyCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.isNewOnlyCheckBox.Location = new System.Drawing.Point(9, 176);
            this.isNewOnlyCheckBox.Name = "isNewOnlyCheckBox";
            this.isNewOnlyCheckBox.NeedFill = false;
            this.isNewOnlyCheckBox.ReadOnly = false;
            this.isNewOnlyCheckBox.Size = new System.Drawing.Size(220, 18);
            this.isNewOnlyCheckBox.TabIndex = 9;
            this.isNewOnlyCheckBox.Text = "Присылать только новые объявления";
            this.isNewOnlyCheckBox.UseCompatibleTextRendering = true;
            this.isNewOnlyCheckBox.UseVisualStyleBackColor = true;
            this.isNewOnlyCheckBox.Value = false;
            // 
            // dmirGroupBox1
            // 
            this.dmirGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dmirGroupBox1.Caption = "Подписка на рассылку";
            this.dmirGroupBox1.Controls.Add(this.letterModeDmirComboBox);
            this.dmirGroupBox1.Controls.Add(this.emailDmirTextBox);
            this.dmirGroupBox1.Controls.Add(this.noteDmirTextBox);
            this.dmirGroupBox1.Controls.Add(this.headerDmirTextBox);
            this.dmirGroupBox1.Controls.Add(this.sampleLabel);
            this.dmirGroupBox1.Controls.Add(this.isNewOnlyCheckBox);
            this.dmirGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dmirGroupBox1.Location = new System.Drawing.Point(2, 2);
            this.dmirGroupBox1.Name = "dmirGroupBox1";
            this.dmirGroupBox1.NeedBottom = false;
            this.dmirGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this.dmirGroupBox1.Size = new System.Drawing.Size(616, 197);
            this.dmirGroupBox1.TabIndex = 0;
            // 
            // letterModeDmirComboBox
            // 
            this.letterModeDmirComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.letterModeDmirComboBox.CanBeNull = false;
            this.letterModeDmirComboBox.CanEdit = false;
            this.letterModeDmirComboBox.Caption = "Формат объявлений";
            this.letterModeDmirComboBox.CaptionWidth = 140;
            this.letterModeDmirComboBox.ControlTabStop = true;
            this.letterModeDmirComboBox.Location = new System.Drawing.Point(9, 76);
            this.letterModeDmirComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this.letterModeDmirComboBox.MaxLength = 32767;
            this.letterModeDmirComboBox.Name = "letterModeDmirComboBox";
            this.letterModeDmirComboBox.NeedFill = false;
            this.letterModeDmirComboBox.ReadOnly = false;
            this.letterModeDmirComboBox.SelectedIndex = -1;
            this.letterModeDmirComboBox.Size = new System.Drawing.Size(599, 23);
            this.letterModeDmirComboBox.TabIndex = 1;
            this.letterModeDmirComboBox.Value = null;
            this.letterModeDmirComboBox.ValueText = "";
            // 
            // UserSubscriptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 396);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "UserSubscriptionForm";
            this.Text = "Подписка на рассылку";
            this._dialogPanel.ResumeLayout(false);
            this._bottomPanel.ResumeLayout(false);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.dmirGroupBox1.ResumeLayout(false);
            this.dmirGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private velvoVik.Editors.DorlarenTextBox emailDmirTextBox;
        private velvoVik.Buttons.DorlarenButton _btnSave;
        private velvoVik.Buttons.DorlarenButton _btnExit;
        private velvoVik.Editors.DorlarenTextBox noteDmirTextBox;
        private velvoVik.Editors.DorlarenTextBox headerDmirTextBox;
        private System.Windows.Forms.Label sampleLabel;
        private System.Windows.Forms.Label label1;
        private velvoVik.Editors.DorlarenTextBox copyDmirTextBox;
        private velvoVik.Editors.DorlarenTextBox myContactDmirTextBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private velvoVik.Panels.DorlarenGroupBox groupBox;
        private System.Windows.Forms.Label noteLabel;
        private RealtyCommon.Controls.RealtyCheckBox isNewOnlyCheckBox;
        private velvoVik.Panels.DorlarenGroupBox dmirGroupBox1;
        private velvoVik.Editors.DorlarenComboBox letterModeDmirComboBox;
        private velvoVik.Editors.DorlarenComboBox contactDmirComboBox;
    }
}
