using System;
using System.Drawing;
using System.Windows.Forms;

namespace RealtyStart.UserForm
{
	public partial class UserPaySubscriptionForm : RealtyCommon.Forms.RealtyDialogForm
	{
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
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this._aboutPayLabel = new System.Windows.Forms.Label();
			this._tariffComboBox = new velvoVik.Editors.DorlarenComboBox();
			this.dmirButton1 = new velvoVik.Buttons.DorlarenButton();
			this.dmirGroupBox1 = new velvoVik.Panels.DorlarenGroupBox();
			this._exitButton = new velvoVik.Buttons.DorlarenButton();
			this._dialogPanel.SuspendLayout();
			this._bottomPanel.SuspendLayout();
			this.dmirGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _dialogPanel
			// 
			this._dialogPanel.Controls.Add(this.dmirGroupBox1);
			this._dialogPanel.Size = new System.Drawing.Size(478, 191);
			// 
			// _bottomPanel
			// 
			this._bottomPanel.Controls.Add(this._exitButton);
			this._bottomPanel.Location = new System.Drawing.Point(12, 203);
			this._bottomPanel.Size = new System.Drawing.Size(478, 35);
			// 
			// _aboutPayLabel
			// 
			this._aboutPayLabel.Location = new System.Drawing.Point(2, 15);
			this._aboutPayLabel.Name = "_aboutPayLabel";
			this._aboutPayLabel.Size = new System.Drawing.Size(467, 91);
			this._aboutPayLabel.TabIndex = 0;
			this._aboutPayLabel.Text = "Платным подписчикам откроются данные всех объявлений.\r\n\r\nЗакрытые данные объявлени" +
				"й:\r\n● Контакты\r\n● Источник\r\n● Примечание\r\n● Фотографии объекта";
			// 
			// _tariffComboBox
			// 
			this._tariffComboBox.CanBeNull = false;
			this._tariffComboBox.CanEdit = false;
			this._tariffComboBox.Caption = "Выбор тарифа";
			this._tariffComboBox.CaptionWidth = 100;
			this._tariffComboBox.ControlTabStop = true;
			this._tariffComboBox.Location = new System.Drawing.Point(5, 110);
			this._tariffComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
			this._tariffComboBox.MaxLength = 32767;
			this._tariffComboBox.Name = "_tariffComboBox";
			this._tariffComboBox.NeedFill = false;
			this._tariffComboBox.ReadOnly = false;
			this._tariffComboBox.SelectedIndex = -1;
			this._tariffComboBox.Size = new System.Drawing.Size(467, 23);
			this._tariffComboBox.TabIndex = 2;
			this._tariffComboBox.Value = null;
			this._tariffComboBox.ValueText = "";
			// 
			// dmirButton1
			// 
			this.dmirButton1.BackColor = System.Drawing.Color.Transparent;
			this.dmirButton1.ButtonImage = RealtyStart.Properties.Resources.moneybag_dollarBig;
			this.dmirButton1.ButtonImageRectangle = new System.Drawing.Rectangle(100, 4, 32, 32);
			this.dmirButton1.ButtonText = "Оплатить подписку";
			this.dmirButton1.ButtonTextLocation = new System.Drawing.Point(140, 5);
			this.dmirButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.dmirButton1.IsPressed = false;
			this.dmirButton1.Location = new System.Drawing.Point(5, 139);
			this.dmirButton1.Name = "dmirButton1";
			this.dmirButton1.NeedDisposeImageWhenDisposeButton = true;
			this.dmirButton1.Size = new System.Drawing.Size(467, 39);
			this.dmirButton1.TabIndex = 1;
			this.dmirButton1.TabStop = true;
			this.dmirButton1.Click += new System.EventHandler(this.dmirButton1_Click);
			// 
			// dmirGroupBox1
			// 
			this.dmirGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.dmirGroupBox1.Caption = "Оплата";
			this.dmirGroupBox1.Controls.Add(this._aboutPayLabel);
			this.dmirGroupBox1.Controls.Add(this.dmirButton1);
			this.dmirGroupBox1.Controls.Add(this._tariffComboBox);
			this.dmirGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dmirGroupBox1.Location = new System.Drawing.Point(2, 2);
			this.dmirGroupBox1.Name = "dmirGroupBox1";
			this.dmirGroupBox1.NeedBottom = false;
			this.dmirGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
			this.dmirGroupBox1.Size = new System.Drawing.Size(474, 187);
			this.dmirGroupBox1.TabIndex = 0;
			// 
			// _exitButton
			// 
			this._exitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._exitButton.BackColor = System.Drawing.Color.Transparent;
			this._exitButton.ButtonImage = global::RealtyStart.Properties.Resources.delete2;
			this._exitButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._exitButton.ButtonText = "Закрыть";
			this._exitButton.ButtonTextLocation = new System.Drawing.Point(21, 5);
			this._exitButton.IsPressed = false;
			this._exitButton.Location = new System.Drawing.Point(398, 12);
			this._exitButton.Name = "_exitButton";
			this._exitButton.NeedDisposeImageWhenDisposeButton = true;
			this._exitButton.Size = new System.Drawing.Size(80, 23);
			this._exitButton.TabIndex = 2;
			this._exitButton.TabStop = true;
			this._exitButton.Click += new System.EventHandler(this._exitButton_Click);
			// 
			// UserPaySubscriptionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(502, 250);
			this.Name = "UserPaySubscriptionForm";
			this.Text = "Оплата подписки";
			this._dialogPanel.ResumeLayout(false);
			this._bottomPanel.ResumeLayout(false);
			this.dmirGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label _aboutPayLabel;
		private velvoVik.Editors.DorlarenComboBox _tariffComboBox;
		private velvoVik.Buttons.DorlarenButton dmirButton1;
		private velvoVik.Panels.DorlarenGroupBox dmirGroupBox1;
		private velvoVik.Buttons.DorlarenButton _exitButton;

	}
}
