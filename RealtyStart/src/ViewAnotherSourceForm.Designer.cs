namespace RealtyStart
{
	partial class ViewAnotherSourceForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private velvoVik.Panels.DorlarenGroupBox _noticeGroupBox;
		private velvoVik.Editors.DorlarenRichTextBox _descriptionRichTextBox;
		private velvoVik.Panels.DorlarenGroupBox _statGroupBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.LinkLabel _editLinkLabel;
		private System.Windows.Forms.Label _viewCountLabel;
		private System.Windows.Forms.Label _clickCountLabel;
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
			this._noticeGroupBox = new velvoVik.Panels.DorlarenGroupBox();
			this._descriptionRichTextBox = new velvoVik.Editors.DorlarenRichTextBox();
			this._statGroupBox = new velvoVik.Panels.DorlarenGroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this._editLinkLabel = new System.Windows.Forms.LinkLabel();
			this._viewCountLabel = new System.Windows.Forms.Label();
			this._clickCountLabel = new System.Windows.Forms.Label();
			this._closeButton = new velvoVik.Buttons.DorlarenButton();
			this._dialogPanel.SuspendLayout();
			this._bottomPanel.SuspendLayout();
			this._noticeGroupBox.SuspendLayout();
			this._statGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// _dialogPanel
			// 
			this._dialogPanel.Controls.Add(this._noticeGroupBox);
			this._dialogPanel.Controls.Add(this._statGroupBox);
			this._dialogPanel.Size = new System.Drawing.Size(523, 324);
			// 
			// _bottomPanel
			// 
			this._bottomPanel.Controls.Add(this._closeButton);
			this._bottomPanel.Location = new System.Drawing.Point(12, 336);
			this._bottomPanel.Size = new System.Drawing.Size(523, 35);
			// 
			// _noticeGroupBox
			// 
			this._noticeGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this._noticeGroupBox.Caption = "Объявление, размещенное через другой источник";
			this._noticeGroupBox.Controls.Add(this._descriptionRichTextBox);
			this._noticeGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._noticeGroupBox.Location = new System.Drawing.Point(2, 2);
			this._noticeGroupBox.Name = "_noticeGroupBox";
			this._noticeGroupBox.NeedBottom = false;
			this._noticeGroupBox.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
			this._noticeGroupBox.Size = new System.Drawing.Size(519, 220);
			this._noticeGroupBox.TabIndex = 0;
			// 
			// _descriptionRichTextBox
			// 
			this._descriptionRichTextBox.Caption = "";
			this._descriptionRichTextBox.CaptionWidth = 4;
			this._descriptionRichTextBox.ControlTabStop = true;
			this._descriptionRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._descriptionRichTextBox.Location = new System.Drawing.Point(5, 20);
			this._descriptionRichTextBox.MaxLength = 2147483647;
			this._descriptionRichTextBox.Name = "_descriptionRichTextBox";
			this._descriptionRichTextBox.NeedFill = false;
			this._descriptionRichTextBox.ReadOnly = true;
			this._descriptionRichTextBox.Size = new System.Drawing.Size(509, 195);
			this._descriptionRichTextBox.TabIndex = 0;
			this._descriptionRichTextBox.Value = "";
			// 
			// _statGroupBox
			// 
			this._statGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this._statGroupBox.Caption = "Статистика";
			this._statGroupBox.Controls.Add(this.label1);
			this._statGroupBox.Controls.Add(this.label2);
			this._statGroupBox.Controls.Add(this.label3);
			this._statGroupBox.Controls.Add(this._editLinkLabel);
			this._statGroupBox.Controls.Add(this._viewCountLabel);
			this._statGroupBox.Controls.Add(this._clickCountLabel);
			this._statGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._statGroupBox.Location = new System.Drawing.Point(2, 222);
			this._statGroupBox.Name = "_statGroupBox";
			this._statGroupBox.NeedBottom = false;
			this._statGroupBox.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
			this._statGroupBox.Size = new System.Drawing.Size(519, 100);
			this._statGroupBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(150, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Изменить объявление:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(150, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Количество просмотров:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(150, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Количество переходов:";
			// 
			// _editLinkLabel
			// 
			this._editLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this._editLinkLabel.Location = new System.Drawing.Point(170, 28);
			this._editLinkLabel.Name = "_editLinkLabel";
			this._editLinkLabel.Size = new System.Drawing.Size(337, 13);
			this._editLinkLabel.TabIndex = 3;
			this._editLinkLabel.TabStop = true;
			this._editLinkLabel.Text = "???";
			this._editLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._editLinkLabel_LinkClicked);
			// 
			// _viewCountLabel
			// 
			this._viewCountLabel.Location = new System.Drawing.Point(170, 50);
			this._viewCountLabel.Name = "_viewCountLabel";
			this._viewCountLabel.Size = new System.Drawing.Size(150, 13);
			this._viewCountLabel.TabIndex = 4;
			this._viewCountLabel.Text = "???";
			// 
			// _clickCountLabel
			// 
			this._clickCountLabel.Location = new System.Drawing.Point(170, 72);
			this._clickCountLabel.Name = "_clickCountLabel";
			this._clickCountLabel.Size = new System.Drawing.Size(150, 13);
			this._clickCountLabel.TabIndex = 5;
			this._clickCountLabel.Text = "???";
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
			this._closeButton.Location = new System.Drawing.Point(433, 12);
			this._closeButton.Name = "_closeButton";
			this._closeButton.NeedDisposeImageWhenDisposeButton = true;
			this._closeButton.Size = new System.Drawing.Size(90, 23);
			this._closeButton.TabIndex = 0;
			this._closeButton.TabStop = true;
			this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
			// 
			// ViewAnotherSourceForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(547, 383);
			this.Name = "ViewAnotherSourceForm";
			this.Text = "Просмотр объявления";
			this._dialogPanel.ResumeLayout(false);
			this._bottomPanel.ResumeLayout(false);
			this._noticeGroupBox.ResumeLayout(false);
			this._statGroupBox.ResumeLayout(false);
			this._statGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
