namespace RealtyStart.ProgramForm
{
	partial class ProgramAboutForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private velvoVik.Panels.DorlarenGroupBox _groupBox;
		private System.Windows.Forms.Panel _imagePanel;
		private System.Windows.Forms.Label _nameLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label _programVersionLabel;
		private System.Windows.Forms.Label _baseVersionLabel;
		private System.Windows.Forms.Label _dataVersionLabel;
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
			this._imagePanel = new System.Windows.Forms.Panel();
			this._nameLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this._programVersionLabel = new System.Windows.Forms.Label();
			this._baseVersionLabel = new System.Windows.Forms.Label();
			this._dataVersionLabel = new System.Windows.Forms.Label();
			this._closeButton = new velvoVik.Buttons.DorlarenButton();
			this._dialogPanel.SuspendLayout();
			this._bottomPanel.SuspendLayout();
			this._groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// _dialogPanel
			// 
			this._dialogPanel.Controls.Add(this._groupBox);
			this._dialogPanel.Size = new System.Drawing.Size(363, 134);
			// 
			// _bottomPanel
			// 
			this._bottomPanel.Controls.Add(this._closeButton);
			this._bottomPanel.Location = new System.Drawing.Point(12, 146);
			this._bottomPanel.Size = new System.Drawing.Size(363, 35);
			// 
			// _groupBox
			// 
			this._groupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this._groupBox.Caption = "О программе";
			this._groupBox.Controls.Add(this._imagePanel);
			this._groupBox.Controls.Add(this._nameLabel);
			this._groupBox.Controls.Add(this.label1);
			this._groupBox.Controls.Add(this.label2);
			this._groupBox.Controls.Add(this.label3);
			this._groupBox.Controls.Add(this._programVersionLabel);
			this._groupBox.Controls.Add(this._baseVersionLabel);
			this._groupBox.Controls.Add(this._dataVersionLabel);
			this._groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._groupBox.Location = new System.Drawing.Point(2, 2);
			this._groupBox.Name = "_groupBox";
			this._groupBox.NeedBottom = false;
			this._groupBox.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
			this._groupBox.Size = new System.Drawing.Size(359, 130);
			this._groupBox.TabIndex = 0;
			// 
			// _imagePanel
			// 
			this._imagePanel.BackColor = System.Drawing.Color.Transparent;
			this._imagePanel.BackgroundImage = global::RealtyStart.Properties.Resources.about;
			this._imagePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this._imagePanel.Location = new System.Drawing.Point(12, 28);
			this._imagePanel.Name = "_imagePanel";
			this._imagePanel.Size = new System.Drawing.Size(32, 32);
			this._imagePanel.TabIndex = 0;
			// 
			// _nameLabel
			// 
			this._nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this._nameLabel.Location = new System.Drawing.Point(52, 34);
			this._nameLabel.Name = "_nameLabel";
			this._nameLabel.Size = new System.Drawing.Size(295, 20);
			this._nameLabel.TabIndex = 1;
			this._nameLabel.Text = "Недвижимость & Цены";
			this._nameLabel.UseMnemonic = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 68);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(98, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Версия программы:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 86);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(180, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Версия структуры базы данных:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Версия данных:";
			// 
			// _programVersionLabel
			// 
			this._programVersionLabel.Location = new System.Drawing.Point(200, 68);
			this._programVersionLabel.Name = "_programVersionLabel";
			this._programVersionLabel.Size = new System.Drawing.Size(147, 13);
			this._programVersionLabel.TabIndex = 5;
			this._programVersionLabel.Text = "???";
			// 
			// _baseVersionLabel
			// 
			this._baseVersionLabel.Location = new System.Drawing.Point(200, 86);
			this._baseVersionLabel.Name = "_baseVersionLabel";
			this._baseVersionLabel.Size = new System.Drawing.Size(147, 13);
			this._baseVersionLabel.TabIndex = 6;
			this._baseVersionLabel.Text = "???";
			// 
			// _dataVersionLabel
			// 
			this._dataVersionLabel.Location = new System.Drawing.Point(200, 104);
			this._dataVersionLabel.Name = "_dataVersionLabel";
			this._dataVersionLabel.Size = new System.Drawing.Size(147, 13);
			this._dataVersionLabel.TabIndex = 7;
			this._dataVersionLabel.Text = "???";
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
			this._closeButton.Location = new System.Drawing.Point(273, 12);
			this._closeButton.Name = "_closeButton";
			this._closeButton.NeedDisposeImageWhenDisposeButton = true;
			this._closeButton.Size = new System.Drawing.Size(90, 23);
			this._closeButton.TabIndex = 0;
			this._closeButton.TabStop = true;
			this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
			// 
			// ProgramAboutForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(387, 193);
			this.Name = "ProgramAboutForm";
			this.Text = "О программе";
			this._dialogPanel.ResumeLayout(false);
			this._bottomPanel.ResumeLayout(false);
			this._groupBox.ResumeLayout(false);
			this._groupBox.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
