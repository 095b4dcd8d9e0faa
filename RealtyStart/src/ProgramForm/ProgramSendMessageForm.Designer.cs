namespace RealtyStart.ProgramForm
{
	partial class ProgramSendMessageForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private velvoVik.Panels.DorlarenGroupBox _groupBox;
		private velvoVik.Editors.DorlarenComboBox _typeComboBox;
		private velvoVik.Editors.DorlarenTextBox _emailTextBox;
		private velvoVik.Editors.DorlarenRichTextBox _textRichTextBox;
		private velvoVik.Buttons.DorlarenButton _sendButton;
		private velvoVik.Buttons.DorlarenButton _closeButton;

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
			this._groupBox = new velvoVik.Panels.DorlarenGroupBox();
			this._typeComboBox = new velvoVik.Editors.DorlarenComboBox();
			this._emailTextBox = new velvoVik.Editors.DorlarenTextBox();
			this._textRichTextBox = new velvoVik.Editors.DorlarenRichTextBox();
			this._sendButton = new velvoVik.Buttons.DorlarenButton();
			this._closeButton = new velvoVik.Buttons.DorlarenButton();
			this._dialogPanel.SuspendLayout();
			this._bottomPanel.SuspendLayout();
			this._groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// _dialogPanel
			// 
			this._dialogPanel.Controls.Add(this._groupBox);
			this._dialogPanel.Size = new System.Drawing.Size(473, 254);
			// 
			// _bottomPanel
			// 
			this._bottomPanel.Controls.Add(this._closeButton);
			this._bottomPanel.Controls.Add(this._sendButton);
			this._bottomPanel.Location = new System.Drawing.Point(12, 266);
			this._bottomPanel.Size = new System.Drawing.Size(473, 35);
			// 
			// _groupBox
			// 
			this._groupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this._groupBox.Caption = "Сообщение";
			this._groupBox.Controls.Add(this._typeComboBox);
			this._groupBox.Controls.Add(this._emailTextBox);
			this._groupBox.Controls.Add(this._textRichTextBox);
			this._groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._groupBox.Location = new System.Drawing.Point(2, 2);
			this._groupBox.Name = "_groupBox";
			this._groupBox.NeedBottom = false;
			this._groupBox.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
			this._groupBox.Size = new System.Drawing.Size(469, 250);
			this._groupBox.TabIndex = 0;
			// 
			// _typeComboBox
			// 
			this._typeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this._typeComboBox.CanBeNull = false;
			this._typeComboBox.CanEdit = false;
			this._typeComboBox.Caption = "Тип";
			this._typeComboBox.CaptionWidth = 110;
			this._typeComboBox.ControlTabStop = true;
			this._typeComboBox.Location = new System.Drawing.Point(10, 26);
			this._typeComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._typeComboBox.MaxLength = 32767;
			this._typeComboBox.Name = "_typeComboBox";
			this._typeComboBox.NeedFill = false;
			this._typeComboBox.ReadOnly = false;
			this._typeComboBox.SelectedIndex = -1;
			this._typeComboBox.Size = new System.Drawing.Size(449, 23);
			this._typeComboBox.TabIndex = 0;
			this._typeComboBox.Value = null;
			this._typeComboBox.ValueText = "";
			// 
			// _emailTextBox
			// 
			this._emailTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this._emailTextBox.Caption = "E-mail для ответа";
			this._emailTextBox.CaptionWidth = 110;
			this._emailTextBox.ControlTabStop = true;
			this._emailTextBox.Location = new System.Drawing.Point(10, 52);
			this._emailTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._emailTextBox.MultiLine = false;
			this._emailTextBox.Name = "_emailTextBox";
			this._emailTextBox.NeedFill = false;
			this._emailTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
			this._emailTextBox.PasswordChar = '\0';
			this._emailTextBox.ReadOnly = false;
			this._emailTextBox.Size = new System.Drawing.Size(449, 23);
			this._emailTextBox.TabIndex = 1;
			this._emailTextBox.TabStop = true;
			this._emailTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this._emailTextBox.MaxLength = 32767;
			this._emailTextBox.Value = "";
			// 
			// _textRichTextBox
			// 
			this._textRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this._textRichTextBox.Caption = "Текст сообщения";
			this._textRichTextBox.CaptionWidth = 110;
			this._textRichTextBox.ControlTabStop = true;
			this._textRichTextBox.Location = new System.Drawing.Point(10, 78);
			this._textRichTextBox.MaxLength = 4000;
			this._textRichTextBox.Name = "_textRichTextBox";
			this._textRichTextBox.NeedFill = false;
			this._textRichTextBox.ReadOnly = false;
			this._textRichTextBox.Size = new System.Drawing.Size(449, 162);
			this._textRichTextBox.TabIndex = 2;
			this._textRichTextBox.Value = "";
			// 
			// _sendButton
			// 
			this._sendButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._sendButton.BackColor = System.Drawing.Color.Transparent;
			this._sendButton.ButtonImage = global::RealtyStart.Properties.Resources.mail_write;
			this._sendButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._sendButton.ButtonText = "Отправить";
			this._sendButton.ButtonTextLocation = new System.Drawing.Point(26, 4);
			this._sendButton.IsPressed = false;
			this._sendButton.Location = new System.Drawing.Point(283, 12);
			this._sendButton.Name = "_sendButton";
			this._sendButton.NeedDisposeImageWhenDisposeButton = true;
			this._sendButton.Size = new System.Drawing.Size(94, 23);
			this._sendButton.TabIndex = 3;
			this._sendButton.TabStop = true;
			this._sendButton.Click += new System.EventHandler(this._sendButton_Click);
			// 
			// _closeButton
			// 
			this._closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._closeButton.BackColor = System.Drawing.Color.Transparent;
			this._closeButton.ButtonImage = global::RealtyStart.Properties.Resources.delete2;
			this._closeButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._closeButton.ButtonText = "Закрыть";
			this._closeButton.ButtonTextLocation = new System.Drawing.Point(26, 4);
			this._closeButton.IsPressed = false;
			this._closeButton.Location = new System.Drawing.Point(383, 12);
			this._closeButton.Name = "_closeButton";
			this._closeButton.NeedDisposeImageWhenDisposeButton = true;
			this._closeButton.Size = new System.Drawing.Size(90, 23);
			this._closeButton.TabIndex = 4;
			this._closeButton.TabStop = true;
			this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
			// 
			// ProgramSendMessageForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(497, 313);
			this.Name = "ProgramSendMessageForm";
			this.Text = "Отправить сообщение";
			this._dialogPanel.ResumeLayout(false);
			this._bottomPanel.ResumeLayout(false);
			this._groupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
