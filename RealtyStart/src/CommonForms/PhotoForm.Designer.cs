namespace RealtyStart.CommonForms
{
	partial class PhotoForm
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
			this._smallImagePanel = new System.Windows.Forms.Panel();
			this._pictureBox = new System.Windows.Forms.PictureBox();
			this.realtyButtonForm1 = new velvoVik.Buttons.DorlarenButton();
			this.dmirGroupBox1 = new velvoVik.Panels.DorlarenGroupBox();
			this._imagePanel = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this._zoomInButton = new velvoVik.Buttons.DorlarenButtonBase();
			this._zoomOutButton = new velvoVik.Buttons.DorlarenButtonBase();
			this._zoomClearButton = new velvoVik.Buttons.DorlarenButtonBase();
			this._prevImageButton = new velvoVik.Buttons.DorlarenButtonBase();
			this._nextImageButton = new velvoVik.Buttons.DorlarenButtonBase();
			this._dialogPanel.SuspendLayout();
			this._bottomPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
			this.dmirGroupBox1.SuspendLayout();
			this._imagePanel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _dialogPanel
			// 
			this._dialogPanel.Controls.Add(this.dmirGroupBox1);
			this._dialogPanel.Size = new System.Drawing.Size(429, 277);
			// 
			// _bottomPanel
			// 
			this._bottomPanel.Controls.Add(this._nextImageButton);
			this._bottomPanel.Controls.Add(this._prevImageButton);
			this._bottomPanel.Controls.Add(this._zoomClearButton);
			this._bottomPanel.Controls.Add(this._zoomOutButton);
			this._bottomPanel.Controls.Add(this._zoomInButton);
			this._bottomPanel.Controls.Add(this.realtyButtonForm1);
			this._bottomPanel.Location = new System.Drawing.Point(12, 289);
			this._bottomPanel.Size = new System.Drawing.Size(429, 35);
			// 
			// _smallImagePanel
			// 
			this._smallImagePanel.AutoScroll = true;
			this._smallImagePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._smallImagePanel.Location = new System.Drawing.Point(0, 0);
			this._smallImagePanel.Name = "_smallImagePanel";
			this._smallImagePanel.Size = new System.Drawing.Size(415, 123);
			this._smallImagePanel.TabIndex = 0;
			// 
			// _pictureBox
			// 
			this._pictureBox.Location = new System.Drawing.Point(0, 0);
			this._pictureBox.Name = "_pictureBox";
			this._pictureBox.Size = new System.Drawing.Size(415, 125);
			this._pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this._pictureBox.TabIndex = 1;
			this._pictureBox.TabStop = false;
			// 
			// realtyButtonForm1
			// 
			this.realtyButtonForm1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.realtyButtonForm1.BackColor = System.Drawing.Color.Transparent;
			this.realtyButtonForm1.ButtonImage = global::RealtyStart.Properties.Resources.delete2;
			this.realtyButtonForm1.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this.realtyButtonForm1.ButtonText = "Закрыть";
			this.realtyButtonForm1.ButtonTextLocation = new System.Drawing.Point(21, 4);
			this.realtyButtonForm1.IsPressed = false;
			this.realtyButtonForm1.Location = new System.Drawing.Point(349, 12);
			this.realtyButtonForm1.Name = "realtyButtonForm1";
			this.realtyButtonForm1.NeedDisposeImageWhenDisposeButton = true;
			this.realtyButtonForm1.Round = 4;
			this.realtyButtonForm1.Size = new System.Drawing.Size(80, 23);
			this.realtyButtonForm1.TabIndex = 0;
			this.realtyButtonForm1.TabStop = true;
			this.realtyButtonForm1.Click += new System.EventHandler(this.realtyButtonForm1_Click);
			// 
			// dmirGroupBox1
			// 
			this.dmirGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.dmirGroupBox1.Caption = "Просмотр изображений";
			this.dmirGroupBox1.Controls.Add(this._imagePanel);
			this.dmirGroupBox1.Controls.Add(this.panel1);
			this.dmirGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dmirGroupBox1.Location = new System.Drawing.Point(2, 2);
			this.dmirGroupBox1.Name = "dmirGroupBox1";
			this.dmirGroupBox1.NeedBottom = false;
			this.dmirGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
			this.dmirGroupBox1.Size = new System.Drawing.Size(425, 273);
			this.dmirGroupBox1.TabIndex = 2;
			// 
			// _imagePanel
			// 
			this._imagePanel.AutoScroll = true;
			this._imagePanel.Controls.Add(this._pictureBox);
			this._imagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this._imagePanel.Location = new System.Drawing.Point(5, 20);
			this._imagePanel.Name = "_imagePanel";
			this._imagePanel.Size = new System.Drawing.Size(415, 125);
			this._imagePanel.TabIndex = 2;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this._smallImagePanel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(5, 145);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(415, 123);
			this.panel1.TabIndex = 0;
			// 
			// _zoomInButton
			// 
			this._zoomInButton.BackColor = System.Drawing.Color.Transparent;
			this._zoomInButton.ButtonImage = global::RealtyStart.Properties.Resources.zoom_in;
			this._zoomInButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._zoomInButton.ButtonText = "";
			this._zoomInButton.ButtonTextLocation = new System.Drawing.Point(20, 5);
			this._zoomInButton.IsPressed = false;
			this._zoomInButton.Location = new System.Drawing.Point(0, 12);
			this._zoomInButton.Name = "_zoomInButton";
			this._zoomInButton.NeedDisposeImageWhenDisposeButton = true;
			this._zoomInButton.Round = 4;
			this._zoomInButton.Size = new System.Drawing.Size(23, 23);
			this._zoomInButton.TabIndex = 1;
			this._zoomInButton.Click += new System.EventHandler(this._zoomInButton_Click);
			// 
			// _zoomOutButton
			// 
			this._zoomOutButton.BackColor = System.Drawing.Color.Transparent;
			this._zoomOutButton.ButtonImage = global::RealtyStart.Properties.Resources.zoom_out;
			this._zoomOutButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._zoomOutButton.ButtonText = "";
			this._zoomOutButton.ButtonTextLocation = new System.Drawing.Point(20, 5);
			this._zoomOutButton.IsPressed = false;
			this._zoomOutButton.Location = new System.Drawing.Point(24, 12);
			this._zoomOutButton.Name = "_zoomOutButton";
			this._zoomOutButton.NeedDisposeImageWhenDisposeButton = true;
			this._zoomOutButton.Round = 4;
			this._zoomOutButton.Size = new System.Drawing.Size(23, 23);
			this._zoomOutButton.TabIndex = 2;
			this._zoomOutButton.Click += new System.EventHandler(this._zoomOutcButton_Click);
			// 
			// _zoomClearButton
			// 
			this._zoomClearButton.BackColor = System.Drawing.Color.Transparent;
			this._zoomClearButton.ButtonImage = global::RealtyStart.Properties.Resources.view;
			this._zoomClearButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._zoomClearButton.ButtonText = "";
			this._zoomClearButton.ButtonTextLocation = new System.Drawing.Point(20, 5);
			this._zoomClearButton.IsPressed = false;
			this._zoomClearButton.Location = new System.Drawing.Point(48, 12);
			this._zoomClearButton.Name = "_zoomClearButton";
			this._zoomClearButton.NeedDisposeImageWhenDisposeButton = true;
			this._zoomClearButton.Round = 4;
			this._zoomClearButton.Size = new System.Drawing.Size(23, 23);
			this._zoomClearButton.TabIndex = 3;
			this._zoomClearButton.Click += new System.EventHandler(this._zoomClearButton_Click);
			// 
			// _prevImageButton
			// 
			this._prevImageButton.BackColor = System.Drawing.Color.Transparent;
			this._prevImageButton.ButtonImage = global::RealtyStart.Properties.Resources.arrow_left_blue;
			this._prevImageButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._prevImageButton.ButtonText = "";
			this._prevImageButton.ButtonTextLocation = new System.Drawing.Point(20, 5);
			this._prevImageButton.IsPressed = false;
			this._prevImageButton.Location = new System.Drawing.Point(72, 12);
			this._prevImageButton.Name = "_prevImageButton";
			this._prevImageButton.NeedDisposeImageWhenDisposeButton = true;
			this._prevImageButton.Round = 4;
			this._prevImageButton.Size = new System.Drawing.Size(23, 23);
			this._prevImageButton.TabIndex = 4;
			this._prevImageButton.Click += new System.EventHandler(this._prevImageButton_Click);
			// 
			// _nextImageButton
			// 
			this._nextImageButton.BackColor = System.Drawing.Color.Transparent;
			this._nextImageButton.ButtonImage = global::RealtyStart.Properties.Resources.arrow_right_blue;
			this._nextImageButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._nextImageButton.ButtonText = "";
			this._nextImageButton.ButtonTextLocation = new System.Drawing.Point(20, 5);
			this._nextImageButton.IsPressed = false;
			this._nextImageButton.Location = new System.Drawing.Point(96, 12);
			this._nextImageButton.Name = "_nextImageButton";
			this._nextImageButton.NeedDisposeImageWhenDisposeButton = true;
			this._nextImageButton.Round = 4;
			this._nextImageButton.Size = new System.Drawing.Size(23, 23);
			this._nextImageButton.TabIndex = 4;
			this._nextImageButton.Click += new System.EventHandler(this._nextImageButton_Click);
			// 
			// PhotoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(453, 336);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MinimumSize = new System.Drawing.Size(360, 280);
			this.Name = "PhotoForm";
			this.Text = "Просмотр изображений";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPhoto_FormClosing);
			this.SizeChanged += new System.EventHandler(this.PhotoForm_SizeChanged);
			this._dialogPanel.ResumeLayout(false);
			this._bottomPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
			this.dmirGroupBox1.ResumeLayout(false);
			this._imagePanel.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Panel _smallImagePanel;
		private System.Windows.Forms.PictureBox _pictureBox;
		private velvoVik.Buttons.DorlarenButton realtyButtonForm1;
		private velvoVik.Panels.DorlarenGroupBox dmirGroupBox1;
		private velvoVik.Buttons.DorlarenButtonBase _zoomInButton;
		private velvoVik.Buttons.DorlarenButtonBase _zoomOutButton;
		private System.Windows.Forms.Panel _imagePanel;
		private velvoVik.Buttons.DorlarenButtonBase _zoomClearButton;
		private System.Windows.Forms.Panel panel1;
		private velvoVik.Buttons.DorlarenButtonBase _prevImageButton;
		private velvoVik.Buttons.DorlarenButtonBase _nextImageButton;
	}
}
