namespace RealtyManagers.Setting.FormCollection.FormControl
{
    partial class MetroListControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this._metroPanel = new RealtyMetroPanel();
            this._groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _groupBox
            // 
            this._groupBox.Caption = "Выбор станций метро";
            this._groupBox.Controls.Add(this._metroPanel);
            this._groupBox.Size = new System.Drawing.Size(637, 722);
            this._groupBox.Controls.SetChildIndex(this._metroPanel, 0);
            // 
            // _metroPanel
            // 
            this._metroPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this._metroPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._metroPanel.Location = new System.Drawing.Point(5, 20);
            this._metroPanel.Name = "_metroPanel";
            this._metroPanel.Size = new System.Drawing.Size(627, 697);
            this._metroPanel.TabIndex = 0;
            // 
            // MetroListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MetroListControl";
            this.Size = new System.Drawing.Size(637, 722);
            this._groupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RealtyMetroPanel _metroPanel;
    }
}
