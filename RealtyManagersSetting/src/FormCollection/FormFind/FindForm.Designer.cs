namespace RealtyManagers.Setting.FormCollection.FormFind
{
    partial class FindForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected velvoVik.Panels.DorlarenGroupBox _gbFind;
        private velvoVik.Buttons.DorlarenButton _btnClear;
        private velvoVik.Buttons.DorlarenButton _btnExit;
        private velvoVik.Buttons.DorlarenButton _btnFind;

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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this._gbFind = new velvoVik.Panels.DorlarenGroupBox();
            this._btnExit = new velvoVik.Buttons.DorlarenButton();
            this._btnFind = new velvoVik.Buttons.DorlarenButton();
            this._btnClear = new velvoVik.Buttons.DorlarenButton();
            this._dialogPanel.SuspendLayout();
            this._bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Controls.Add(this._gbFind);
            this._dialogPanel.Size = new System.Drawing.Size(402, 205);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Controls.Add(this._btnClear);
            this._bottomPanel.Controls.Add(this._btnExit);
            this._bottomPanel.Controls.Add(this._btnFind);
            this._bottomPanel.Location = new System.Drawing.Point(12, 217);
            this._bottomPanel.Size = new System.Drawing.Size(402, 35);
            // 
            // _gbFind
            // 
            this._gbFind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this._gbFind.Caption = "Параметры поиска";
            this._gbFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gbFind.Location = new System.Drawing.Point(2, 2);
            this._gbFind.Name = "_gbFind";
            this._gbFind.NeedBottom = false;
            this._gbFind.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this._gbFind.Size = new System.Drawing.Size(398, 201);
            this._gbFind.TabIndex = 2;
            // 
            // _btnExit
            // 
            this._btnExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._btnExit.BackColor = System.Drawing.Color.Transparent;
            this._btnExit.ButtonImage = global::RealtyManagers.Properties.Resources.delete2;
            this._btnExit.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._btnExit.ButtonText = "Закрыть";
            this._btnExit.ButtonTextLocation = new System.Drawing.Point(21, 5);
            this._btnExit.IsPressed = false;
            this._btnExit.Location = new System.Drawing.Point(322, 12);
            this._btnExit.Name = "_btnExit";
            this._btnExit.NeedDisposeImageWhenDisposeButton = true;
            this._btnExit.Size = new System.Drawing.Size(80, 23);
            this._btnExit.TabIndex = 2;
            this._btnExit.TabStop = true;
            this._btnExit.Click += new System.EventHandler(this._btnExit_Click);
            // 
            // _btnFind
            // 
            this._btnFind.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this._btnFind.BackColor = System.Drawing.Color.Transparent;
            this._btnFind.ButtonImage = global::RealtyManagers.Properties.Resources.funnel;
            this._btnFind.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._btnFind.ButtonText = "Отобрать";
            this._btnFind.ButtonTextLocation = new System.Drawing.Point(21, 5);
            this._btnFind.IsPressed = false;
            this._btnFind.Location = new System.Drawing.Point(239, 12);
            this._btnFind.Name = "_btnFind";
            this._btnFind.NeedDisposeImageWhenDisposeButton = true;
            this._btnFind.Size = new System.Drawing.Size(80, 23);
            this._btnFind.TabIndex = 1;
            this._btnFind.TabStop = true;
            this._btnFind.Click += new System.EventHandler(this._btnFind_Click);
            // 
            // _btnClear
            // 
            this._btnClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this._btnClear.BackColor = System.Drawing.Color.Transparent;
            this._btnClear.ButtonImage = global::RealtyManagers.Properties.Resources.clipboard_empty;
            this._btnClear.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._btnClear.ButtonText = "Очистить";
            this._btnClear.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._btnClear.IsPressed = false;
            this._btnClear.Location = new System.Drawing.Point(0, 12);
            this._btnClear.Name = "_btnClear";
            this._btnClear.NeedDisposeImageWhenDisposeButton = true;
            this._btnClear.Size = new System.Drawing.Size(80, 23);
            this._btnClear.TabIndex = 3;
            this._btnClear.TabStop = true;
            this._btnClear.Click += new System.EventHandler(this._btnClear_Click);
            // 
            // FindForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 264);
            this.DoubleBuffered = true;
            this.Name = "FindForm";
            this.Text = "FormFind";
            this._dialogPanel.ResumeLayout(false);
            this._bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
