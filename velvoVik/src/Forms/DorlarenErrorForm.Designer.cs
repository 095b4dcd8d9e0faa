namespace velvoVik.Forms
{
	partial class DorlarenErrorForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Panel _imagePanel;
		private System.Windows.Forms.TextBox _messageTextBox;
		private System.Windows.Forms.Label _innerMessageLabel;
		private System.Windows.Forms.TextBox _innerMessageTextBox;
		private velvoVik.Buttons.DorlarenButton _btnSend;
		private velvoVik.Buttons.DorlarenButton _btnClose;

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
			this._imagePanel = new System.Windows.Forms.Panel();
			this._messageTextBox = new System.Windows.Forms.TextBox();
			this._innerMessageLabel = new System.Windows.Forms.Label();
			this._innerMessageTextBox = new System.Windows.Forms.TextBox();
			this._btnSend = new velvoVik.Buttons.DorlarenButton();
			this._btnClose = new velvoVik.Buttons.DorlarenButton();
			this._dialogPanel.SuspendLayout();
			this._bottomPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _dialogPanel
			// 
			this._dialogPanel.Controls.Add(this._imagePanel);
			this._dialogPanel.Controls.Add(this._messageTextBox);
			this._dialogPanel.Controls.Add(this._innerMessageLabel);
			this._dialogPanel.Controls.Add(this._innerMessageTextBox);
			this._dialogPanel.Size = new System.Drawing.Size(402, 205);
			// 
			// _bottomPanel
			// 
			this._bottomPanel.Controls.Add(this._btnSend);
			this._bottomPanel.Controls.Add(this._btnClose);
			this._bottomPanel.Location = new System.Drawing.Point(12, 217);
			this._bottomPanel.Size = new System.Drawing.Size(402, 35);
			// 
			// _imagePanel
			// 
			this._imagePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this._imagePanel.Location = new System.Drawing.Point(3, 3);
			this._imagePanel.Name = "_imagePanel";
			this._imagePanel.Size = new System.Drawing.Size(35, 35);
			this._imagePanel.TabIndex = 0;
			// 
			// _messageTextBox
			// 
			this._messageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this._messageTextBox.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(235)), ((System.Byte)(238)), ((System.Byte)(242)));
			this._messageTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._messageTextBox.Location = new System.Drawing.Point(44, 3);
			this._messageTextBox.Multiline = true;
			this._messageTextBox.Name = "_messageTextBox";
			this._messageTextBox.ReadOnly = true;
			this._messageTextBox.Size = new System.Drawing.Size(355, 48);
			this._messageTextBox.TabIndex = 1;
			this._messageTextBox.TabStop = false;
			// 
			// _innerMessageLabel
			// 
			this._innerMessageLabel.AutoSize = true;
			this._innerMessageLabel.Location = new System.Drawing.Point(3, 57);
			this._innerMessageLabel.Name = "_innerMessageLabel";
			this._innerMessageLabel.Size = new System.Drawing.Size(80, 13);
			this._innerMessageLabel.TabIndex = 2;
			this._innerMessageLabel.Text = "Подробности:";
			// 
			// _innerMessageTextBox
			// 
			this._innerMessageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this._innerMessageTextBox.Location = new System.Drawing.Point(3, 73);
			this._innerMessageTextBox.Multiline = true;
			this._innerMessageTextBox.Name = "_innerMessageTextBox";
			this._innerMessageTextBox.ReadOnly = true;
			this._innerMessageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this._innerMessageTextBox.Size = new System.Drawing.Size(396, 129);
			this._innerMessageTextBox.TabIndex = 3;
			this._innerMessageTextBox.WordWrap = false;
			// 
			// _btnSend
			// 
			this._btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._btnSend.BackColor = System.Drawing.Color.Transparent;
			this._btnSend.ButtonImage = global::velvoVik.Properties.Resources.OK;
			this._btnSend.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._btnSend.ButtonText = "Отправить";
			this._btnSend.ButtonTextLocation = new System.Drawing.Point(26, 4);
			this._btnSend.IsPressed = false;
			this._btnSend.Location = new System.Drawing.Point(0, 12);
			this._btnSend.Name = "_btnSend";
			this._btnSend.NeedDisposeImageWhenDisposeButton = true;
			this._btnSend.Size = new System.Drawing.Size(100, 23);
			this._btnSend.TabIndex = 1;
			this._btnSend.TabStop = true;
			this._btnSend.Click += new System.EventHandler(this._btnSend_Click);
			// 
			// _btnClose
			// 
			this._btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnClose.BackColor = System.Drawing.Color.Transparent;
			this._btnClose.ButtonImage = global::velvoVik.Properties.Resources.delete2;
			this._btnClose.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._btnClose.ButtonText = "Закрыть";
			this._btnClose.ButtonTextLocation = new System.Drawing.Point(26, 4);
			this._btnClose.IsPressed = false;
			this._btnClose.Location = new System.Drawing.Point(302, 12);
			this._btnClose.Name = "_btnClose";
			this._btnClose.NeedDisposeImageWhenDisposeButton = true;
			this._btnClose.Size = new System.Drawing.Size(100, 23);
			this._btnClose.TabIndex = 2;
			this._btnClose.TabStop = true;
			this._btnClose.Click += new System.EventHandler(this._btnClose_Click);
			// 
			// DorlarenErrorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(426, 264);
			this.MinimumSize = new System.Drawing.Size(300, 200);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Name = "DorlarenErrorForm";
			this.Text = "Ошибка";
			this._dialogPanel.ResumeLayout(false);
			this._bottomPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
