namespace velvoVik.Forms
{
    partial class DorlarenMessageBoxForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private velvoVik.Buttons.DorlarenButton _btnYes;
        private velvoVik.Buttons.DorlarenButton _btnNo;
        private velvoVik.Buttons.DorlarenButton _btnOk;
        private global::System.Windows.Forms.TextBox textBox1;
        private velvoVik.Panels.DorlarenGroupBox dorlarenGroupBox1;
        private global::System.Windows.Forms.Panel panel1;
        private System.Drawing.Image _image;
        private velvoVik.Buttons.DorlarenButton _btnActive;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            DorlarenCommonFunction.DisposeObject(_image);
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
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(DorlarenMessageBoxForm));
			this.textBox1 = new global::System.Windows.Forms.TextBox();
			this.dorlarenGroupBox1 = new velvoVik.Panels.DorlarenGroupBox();
			this.panel1 = new global::System.Windows.Forms.Panel();
			this._btnYes = new velvoVik.Buttons.DorlarenButton();
			this._btnNo = new velvoVik.Buttons.DorlarenButton();
			this._btnOk = new velvoVik.Buttons.DorlarenButton();
			this._dialogPanel.SuspendLayout();
			this._bottomPanel.SuspendLayout();
			this.dorlarenGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _dialogPanel
			// 
			this._dialogPanel.Controls.Add(this.dorlarenGroupBox1);
			this._dialogPanel.Size = new global::System.Drawing.Size(302, 69);
			// 
			// _bottomPanel
			// 
			this._bottomPanel.Controls.Add(this._btnYes);
			this._bottomPanel.Controls.Add(this._btnNo);
			this._bottomPanel.Controls.Add(this._btnOk);
			this._bottomPanel.Location = new global::System.Drawing.Point(12, 81);
			this._bottomPanel.Size = new global::System.Drawing.Size(302, 35);
			// 
			// textBox1
			// 
			this.textBox1.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
						| global::System.Windows.Forms.AnchorStyles.Left)
						| global::System.Windows.Forms.AnchorStyles.Right)));
			this.textBox1.BackColor = global::System.Drawing.Color.FromArgb(((global::System.Byte)(235)), ((global::System.Byte)(238)), ((global::System.Byte)(242)));
			this.textBox1.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.textBox1.Location = new global::System.Drawing.Point(41, 22);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new global::System.Drawing.Size(245, 40);
			this.textBox1.TabIndex = 5;
			this.textBox1.TabStop = false;
			this.textBox1.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// dorlarenGroupBox1
			// 
			this.dorlarenGroupBox1.BackColor = global::System.Drawing.Color.FromArgb(((global::System.Byte)(235)), ((global::System.Byte)(238)), ((global::System.Byte)(242)));
			this.dorlarenGroupBox1.Caption = "Сообщение";
			this.dorlarenGroupBox1.Controls.Add(this.panel1);
			this.dorlarenGroupBox1.Controls.Add(this.textBox1);
			this.dorlarenGroupBox1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.dorlarenGroupBox1.Location = new global::System.Drawing.Point(2, 2);
			this.dorlarenGroupBox1.Name = "dorlarenGroupBox1";
			this.dorlarenGroupBox1.NeedBottom = false;
			this.dorlarenGroupBox1.Padding = new global::System.Windows.Forms.Padding(5, 20, 5, 5);
			this.dorlarenGroupBox1.Size = new global::System.Drawing.Size(298, 65);
			this.dorlarenGroupBox1.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
			this.panel1.Location = new global::System.Drawing.Point(3, 11);
			this.panel1.Name = "panel1";
			this.panel1.Size = new global::System.Drawing.Size(35, 35);
			this.panel1.TabIndex = 6;
			// 
			// _btnYes
			// 
			this._btnYes.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
			this._btnYes.BackColor = global::System.Drawing.Color.Transparent;
			this._btnYes.ButtonImage = global::velvoVik.Properties.Resources.OK;
			this._btnYes.ButtonImageRectangle = new global::System.Drawing.Rectangle(4, 4, 16, 16);
			this._btnYes.ButtonText = "Да";
			this._btnYes.ButtonTextLocation = new global::System.Drawing.Point(30, 4);
			this._btnYes.IsPressed = false;
			this._btnYes.Location = new global::System.Drawing.Point(0, 12);
			this._btnYes.Name = "_btnYes";
			this._btnYes.NeedDisposeImageWhenDisposeButton = true;
			this._btnYes.Size = new global::System.Drawing.Size(80, 23);
			this._btnYes.TabIndex = 2;
			this._btnYes.TabStop = true;
			this._btnYes.Click += new global::System.EventHandler(this._btnYes_Click);
			// 
			// _btnNo
			// 
			this._btnNo.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
			this._btnNo.BackColor = global::System.Drawing.Color.Transparent;
			this._btnNo.ButtonImage = global::velvoVik.Properties.Resources.delete2;
			this._btnNo.ButtonImageRectangle = new global::System.Drawing.Rectangle(4, 4, 16, 16);
			this._btnNo.ButtonText = "Нет";
			this._btnNo.ButtonTextLocation = new global::System.Drawing.Point(30, 4);
			this._btnNo.IsPressed = false;
			this._btnNo.Location = new global::System.Drawing.Point(222, 12);
			this._btnNo.Name = "_btnNo";
			this._btnNo.NeedDisposeImageWhenDisposeButton = true;
			this._btnNo.Size = new global::System.Drawing.Size(80, 23);
			this._btnNo.TabIndex = 3;
			this._btnNo.TabStop = true;
			this._btnNo.Click += new global::System.EventHandler(this._btnNo_Click);
			// 
			// _btnOk
			// 
			this._btnOk.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom);
			this._btnOk.BackColor = global::System.Drawing.Color.Transparent;
			this._btnOk.ButtonImage = global::velvoVik.Properties.Resources.OK;
			this._btnOk.ButtonImageRectangle = new global::System.Drawing.Rectangle(4, 4, 16, 16);
			this._btnOk.ButtonText = "ОК";
			this._btnOk.ButtonTextLocation = new global::System.Drawing.Point(32, 4);
			this._btnOk.IsPressed = false;
			this._btnOk.Location = new global::System.Drawing.Point(113, 12);
			this._btnOk.Name = "_btnOk";
			this._btnOk.NeedDisposeImageWhenDisposeButton = true;
			this._btnOk.Size = new global::System.Drawing.Size(80, 23);
			this._btnOk.TabIndex = 1;
			this._btnOk.TabStop = true;
			this._btnOk.Click += new global::System.EventHandler(this._btnOk_Click);
			// 
			// DorlarenMessageBoxForm
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(326, 128);
			this.ControlBox = false;
			this.Icon = (global::System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			this.MinimumSize = new global::System.Drawing.Size(210, 32);
			this.Name = "DorlarenMessageBoxForm";
			this.Text = "Сообщение";
			this._dialogPanel.ResumeLayout(false);
			this._bottomPanel.ResumeLayout(false);
			this.dorlarenGroupBox1.ResumeLayout(false);
			this.dorlarenGroupBox1.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion
    }
}
