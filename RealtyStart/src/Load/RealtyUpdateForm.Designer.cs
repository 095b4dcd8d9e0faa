using System;
using System.Drawing;
using System.Windows.Forms;


namespace RealtyStart.Load
{
	public partial class RealtyUpdateForm : RealtyCommon.Forms.RealtyDialogForm
	{
		protected override void Dispose(bool disposing)
		{
			velvoVik.DorlarenCommonFunction.DisposeObject(_image);

			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this._btnYes = new velvoVik.Buttons.DorlarenButton();
			this._btnNo = new velvoVik.Buttons.DorlarenButton();
			this.linkLabel1 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.dmirGroupBox1 = new velvoVik.Panels.DorlarenGroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this._dialogPanel.SuspendLayout();
			this._bottomPanel.SuspendLayout();
			this.dmirGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _dialogPanel
			// 
			this._dialogPanel.Controls.Add(this.dmirGroupBox1);
			this._dialogPanel.Size = new System.Drawing.Size(312, 94);
			// 
			// _bottomPanel
			// 
			this._bottomPanel.Controls.Add(this._btnNo);
			this._bottomPanel.Controls.Add(this._btnYes);
			this._bottomPanel.Location = new System.Drawing.Point(12, 106);
			this._bottomPanel.Size = new System.Drawing.Size(312, 35);
			// 
			// _btnYes
			// 
			this._btnYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._btnYes.BackColor = System.Drawing.Color.Transparent;
			this._btnYes.ButtonImage = RealtyStart.Properties.Resources.check2;
			this._btnYes.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._btnYes.ButtonText = "Да";
			this._btnYes.ButtonTextLocation = new System.Drawing.Point(32, 4);
			this._btnYes.IsPressed = false;
			this._btnYes.Location = new System.Drawing.Point(0, 12);
			this._btnYes.Name = "_btnYes";
			this._btnYes.NeedDisposeImageWhenDisposeButton = true;
			this._btnYes.Size = new System.Drawing.Size(80, 23);
			this._btnYes.TabIndex = 1;
			this._btnYes.TabStop = true;
			this._btnYes.Click += new System.EventHandler(this._btnYes_Click);
			// 
			// _btnNo
			// 
			this._btnNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnNo.BackColor = System.Drawing.Color.Transparent;
			this._btnNo.ButtonImage = RealtyStart.Properties.Resources.delete2;
			this._btnNo.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._btnNo.ButtonText = "Нет";
			this._btnNo.ButtonTextLocation = new System.Drawing.Point(31, 4);
			this._btnNo.IsPressed = false;
			this._btnNo.Location = new System.Drawing.Point(232, 12);
			this._btnNo.Name = "_btnNo";
			this._btnNo.NeedDisposeImageWhenDisposeButton = true;
			this._btnNo.Size = new System.Drawing.Size(80, 23);
			this._btnNo.TabIndex = 2;
			this._btnNo.TabStop = true;
			this._btnNo.Click += new System.EventHandler(this._btnNo_Click);
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(49, 17);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(240, 52);
			this.linkLabel1.TabIndex = 5;
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(3, 70);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(302, 17);
			this.label1.TabIndex = 6;
			this.label1.Text = "Вы хотите обновить приложение?";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dmirGroupBox1
			// 
			this.dmirGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.dmirGroupBox1.Caption = "Обновление приложения";
			this.dmirGroupBox1.Controls.Add(this.panel1);
			this.dmirGroupBox1.Controls.Add(this.label1);
			this.dmirGroupBox1.Controls.Add(this.linkLabel1);
			this.dmirGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dmirGroupBox1.Location = new System.Drawing.Point(2, 2);
			this.dmirGroupBox1.Name = "dmirGroupBox1";
			this.dmirGroupBox1.NeedBottom = false;
			this.dmirGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
			this.dmirGroupBox1.Size = new System.Drawing.Size(308, 90);
			this.dmirGroupBox1.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.panel1.Location = new System.Drawing.Point(3, 17);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(40, 34);
			this.panel1.TabIndex = 8;
			// 
			// RealtyUpdateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(336, 153);
			this.Name = "RealtyUpdateForm";
			this.Text = "Обновление приложения";
			this._dialogPanel.ResumeLayout(false);
			this._bottomPanel.ResumeLayout(false);
			this.dmirGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private velvoVik.Buttons.DorlarenButton _btnYes;
		private velvoVik.Buttons.DorlarenButton _btnNo;
		private Label linkLabel1;
		private Label label1;
		private velvoVik.Panels.DorlarenGroupBox dmirGroupBox1;
		private Panel panel1;
		private Image _image;
	}
}
