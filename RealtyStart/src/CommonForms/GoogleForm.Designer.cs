namespace RealtyStart.CommonForms
{
	partial class GoogleForm
	{
		private System.ComponentModel.IContainer components = null;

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
			this._groupBox = new velvoVik.Panels.DorlarenGroupBox();
			this._googleMapControl = new RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapControl();
			this._closeButton = new velvoVik.Buttons.DorlarenButton();
			this._dialogPanel.SuspendLayout();
			this._bottomPanel.SuspendLayout();
			this._groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// _dialogPanel
			// 
			this._dialogPanel.Controls.Add(this._groupBox);
			this._dialogPanel.Size = new System.Drawing.Size(610, 437);
			// 
			// _bottomPanel
			// 
			this._bottomPanel.Controls.Add(this._closeButton);
			this._bottomPanel.Location = new System.Drawing.Point(12, 449);
			this._bottomPanel.Size = new System.Drawing.Size(610, 35);
			// 
			// _groupBox
			// 
			this._groupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this._groupBox.Caption = "Объект на карте";
			this._groupBox.Controls.Add(this._googleMapControl);
			this._groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._groupBox.Location = new System.Drawing.Point(2, 2);
			this._groupBox.Name = "_groupBox";
			this._groupBox.NeedBottom = false;
			this._groupBox.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
			this._groupBox.Size = new System.Drawing.Size(606, 433);
			this._groupBox.TabIndex = 0;
			// 
			// _googleMapControl
			// 
			this._googleMapControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._googleMapControl.Location = new System.Drawing.Point(5, 20);
			this._googleMapControl.Name = "_googleMapControl";
			this._googleMapControl.Size = new System.Drawing.Size(596, 408);
			this._googleMapControl.TabIndex = 0;
			this._googleMapControl.PressEscape += new RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapControl.PressEscapeEventHandler(this._googleMapControl_PressEscape);
			// 
			// _closeButton
			// 
			this._closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._closeButton.BackColor = System.Drawing.Color.Transparent;
			this._closeButton.ButtonImage = global::RealtyStart.Properties.Resources.delete2;
			this._closeButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._closeButton.ButtonText = "Закрыть";
			this._closeButton.ButtonTextLocation = new System.Drawing.Point(21, 4);
			this._closeButton.IsPressed = false;
			this._closeButton.Location = new System.Drawing.Point(530, 12);
			this._closeButton.Name = "_closeButton";
			this._closeButton.NeedDisposeImageWhenDisposeButton = true;
			this._closeButton.Round = 4;
			this._closeButton.Size = new System.Drawing.Size(80, 23);
			this._closeButton.TabIndex = 0;
			this._closeButton.TabStop = true;
			this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
			// 
			// GoogleForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(634, 496);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MinimumSize = new System.Drawing.Size(360, 280);
			this.Name = "GoogleForm";
			this.Text = "Просмотр на карте";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GoogleForm_FormClosing);
			this._dialogPanel.ResumeLayout(false);
			this._bottomPanel.ResumeLayout(false);
			this._groupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private velvoVik.Panels.DorlarenGroupBox _groupBox;
		private RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapControl _googleMapControl;
		private velvoVik.Buttons.DorlarenButton _closeButton;
	}
}
