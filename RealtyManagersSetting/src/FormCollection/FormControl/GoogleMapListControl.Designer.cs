namespace RealtyManagers.Setting.FormCollection.FormControl
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using velvoVik.Buttons;
    using velvoVik.Editors;
    partial class GoogleMapListControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private IContainer components = null;

        #region Component Designer generated code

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

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this._webBrowser = new RealtyGoogleMapControl();
            this._dataTextBox = new DorlarenTextBox();
            this._findButton = new DorlarenButton();
            this._markerRbn = new System.Windows.Forms.RadioButton();
            this._regonRbn = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this._groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _groupBox
            // 
            this._groupBox.Caption = "На карте";
            this._groupBox.Controls.Add(this.label1);
            this._groupBox.Controls.Add(this._regonRbn);
            this._groupBox.Controls.Add(this._markerRbn);
            this._groupBox.Controls.Add(this._findButton);
            this._groupBox.Controls.Add(this._dataTextBox);
            this._groupBox.Controls.Add(this._webBrowser);
            this._groupBox.Size = new System.Drawing.Size(583, 365);
            // 
            // _webBrowser
            // 
            this._webBrowser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._webBrowser.Location = new System.Drawing.Point(5, 65);
            this._webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this._webBrowser.Name = "_webBrowser";
            this._webBrowser.Size = new System.Drawing.Size(573, 295);
            this._webBrowser.TabIndex = 5;
            this._webBrowser.RegionPointAdd += new RealtyGoogleMapControl.RegionPointsAddEventHandler(this._webBrowser_RegionPointAdd);
            this._webBrowser.MarkerLocationChange += new RealtyGoogleMapControl.MarkerLocationChangeEventHandler(this._webBrowser_MarkerLocationChange);
            this._webBrowser.RegionPointsClear += new RealtyGoogleMapControl.RegionPointsClearEventHandler(this._webBrowser_RegionPointsClear);
            // 
            // _dataTextBox
            // 
            this._dataTextBox.Caption = "Адрес";
            this._dataTextBox.CaptionWidth = 80;
            this._dataTextBox.ControlTabStop = true;
            this._dataTextBox.Location = new System.Drawing.Point(3, 36);
            this._dataTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._dataTextBox.MaxLength = 32767;
            this._dataTextBox.MultiLine = false;
            this._dataTextBox.Name = "_dataTextBox";
            this._dataTextBox.NeedFill = false;
            this._dataTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._dataTextBox.PasswordChar = '\0';
            this._dataTextBox.ReadOnly = false;
            this._dataTextBox.Size = new System.Drawing.Size(503, 23);
            this._dataTextBox.TabIndex = 1;
            this._dataTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._dataTextBox.Value = "";
            this._dataTextBox.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this._dataTextBox_TextBoxKeyDown);
            // 
            // _findButton
            // 
            this._findButton.BackColor = System.Drawing.Color.Transparent;
            this._findButton.ButtonImage = global::RealtyManagers.Properties.Resources.earth_location;
            this._findButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._findButton.ButtonText = "Найти";
            this._findButton.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._findButton.IsPressed = false;
            this._findButton.Location = new System.Drawing.Point(508, 36);
            this._findButton.Name = "_findButton";
            this._findButton.NeedDisposeImageWhenDisposeButton = true;
            this._findButton.Round = 4;
            this._findButton.Size = new System.Drawing.Size(70, 23);
            this._findButton.TabIndex = 0;
            this._findButton.TabStop = true;
            this._findButton.Click += new System.EventHandler(this._findButton_Click);
            // 
            // _markerRbn
            // 
            this._markerRbn.AutoSize = true;
            this._markerRbn.Checked = true;
            this._markerRbn.Location = new System.Drawing.Point(81, 13);
            this._markerRbn.Name = "_markerRbn";
            this._markerRbn.Size = new System.Drawing.Size(55, 17);
            this._markerRbn.TabIndex = 2;
            this._markerRbn.TabStop = true;
            this._markerRbn.Text = "Точка";
            this._markerRbn.UseVisualStyleBackColor = true;
            this._markerRbn.CheckedChanged += new System.EventHandler(this._markerRbn_CheckedChanged);
            // 
            // _regonRbn
            // 
            this._regonRbn.AutoSize = true;
            this._regonRbn.Location = new System.Drawing.Point(142, 13);
            this._regonRbn.Name = "_regonRbn";
            this._regonRbn.Size = new System.Drawing.Size(61, 17);
            this._regonRbn.TabIndex = 3;
            this._regonRbn.Text = "Регион";
            this._regonRbn.UseVisualStyleBackColor = true;
            this._regonRbn.CheckedChanged += new System.EventHandler(this._markerRbn_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Метод ввода";
            // 
            // GoogleMapListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GoogleMapListControl";
            this.Size = new System.Drawing.Size(583, 365);
            this.VisibleChanged += new System.EventHandler(this.GoogleMapListControl_VisibleChanged);
            this._groupBox.ResumeLayout(false);
            this._groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private RealtyGoogleMapControl _webBrowser;
        private DorlarenTextBox _dataTextBox;
        private DorlarenButton _findButton;
        private RadioButton _regonRbn;
        private RadioButton _markerRbn;
        private Label label1;
    }
}
