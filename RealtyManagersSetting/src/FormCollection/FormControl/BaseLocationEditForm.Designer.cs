using System;
using System.Drawing;
using System.Windows.Forms;
using velvoVik;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    partial class BaseLocationEditForm
    {
        /// <summary>
        /// Переменная, необходимая дизайнеру.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истина, если управляемый ресурс должен быть удален; иначе ложь.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this._closeButton = new velvoVik.Buttons.DorlarenButton();
            this._okButton = new velvoVik.Buttons.DorlarenButton();
            this.dmirGroupBox1 = new velvoVik.Panels.DorlarenGroupBox();
            this._dataTextBox = new velvoVik.Editors.DorlarenTextBox();
            this._dialogPanel.SuspendLayout();
            this._bottomPanel.SuspendLayout();
            this.dmirGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Controls.Add(this.dmirGroupBox1);
            this._dialogPanel.Size = new System.Drawing.Size(358, 52);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Controls.Add(this._closeButton);
            this._bottomPanel.Controls.Add(this._okButton);
            this._bottomPanel.Location = new System.Drawing.Point(12, 64);
            this._bottomPanel.Size = new System.Drawing.Size(358, 35);
            // 
            // _closeButton
            // 
            this._closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._closeButton.BackColor = System.Drawing.Color.Transparent;
            this._closeButton.ButtonImage = global::RealtyManagers.Properties.Resources.delete2;
            this._closeButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._closeButton.ButtonText = "Отмена";
            this._closeButton.ButtonTextLocation = new System.Drawing.Point(22, 5);
            this._closeButton.IsPressed = false;
            this._closeButton.Location = new System.Drawing.Point(278, 12);
            this._closeButton.Name = "_closeButton";
            this._closeButton.NeedDisposeImageWhenDisposeButton = true;
            this._closeButton.Round = 4;
            this._closeButton.Size = new System.Drawing.Size(80, 23);
            this._closeButton.TabIndex = 7;
            this._closeButton.TabStop = true;
            this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
            // 
            // _okButton
            // 
            this._okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._okButton.BackColor = System.Drawing.Color.Transparent;
            this._okButton.ButtonImage = global::RealtyManagers.Properties.Resources.disk_blue;
            this._okButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._okButton.ButtonText = "Сохранить";
            this._okButton.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._okButton.IsPressed = false;
            this._okButton.Location = new System.Drawing.Point(195, 12);
            this._okButton.Name = "_okButton";
            this._okButton.NeedDisposeImageWhenDisposeButton = true;
            this._okButton.Round = 4;
            this._okButton.Size = new System.Drawing.Size(80, 23);
            this._okButton.TabIndex = 6;
            this._okButton.TabStop = true;
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // dmirGroupBox1
            // 
            this.dmirGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dmirGroupBox1.Caption = "Формирование данных";
            this.dmirGroupBox1.Controls.Add(this._dataTextBox);
            this.dmirGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dmirGroupBox1.Location = new System.Drawing.Point(2, 2);
            this.dmirGroupBox1.Name = "dmirGroupBox1";
            this.dmirGroupBox1.NeedBottom = false;
            this.dmirGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this.dmirGroupBox1.Size = new System.Drawing.Size(354, 48);
            this.dmirGroupBox1.TabIndex = 1;
            // 
            // _dataTextBox
            // 
            this._dataTextBox.Caption = "";
            this._dataTextBox.CaptionWidth = 4;
            this._dataTextBox.ControlTabStop = true;
            this._dataTextBox.Location = new System.Drawing.Point(9, 17);
            this._dataTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._dataTextBox.MaxLength = ((int)(32767u));
            this._dataTextBox.MultiLine = false;
            this._dataTextBox.Name = "_dataTextBox";
            this._dataTextBox.NeedFill = false;
            this._dataTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._dataTextBox.PasswordChar = '\0';
            this._dataTextBox.ReadOnly = false;
            this._dataTextBox.Size = new System.Drawing.Size(337, 23);
            this._dataTextBox.TabIndex = 0;
            this._dataTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._dataTextBox.Value = "";
            this._dataTextBox.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this._dataTextBox_TextBoxKeyDown);
            // 
            // BaseLocationEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 111);
            this.Name = "BaseLocationEditForm";
            this.Text = "Формирование данных";
            this._dialogPanel.ResumeLayout(false);
            this._bottomPanel.ResumeLayout(false);
            this.dmirGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private velvoVik.Buttons.DorlarenButton _closeButton;
        private velvoVik.Buttons.DorlarenButton _okButton;
        private velvoVik.Panels.DorlarenGroupBox dmirGroupBox1;
        private velvoVik.Editors.DorlarenTextBox _dataTextBox;
    }
}
