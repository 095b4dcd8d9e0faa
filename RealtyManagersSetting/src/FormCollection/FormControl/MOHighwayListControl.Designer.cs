using System.ComponentModel;
using velvoVik.Buttons;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    partial class MOHighwayListControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private IContainer components = null;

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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this._addByListBtn = new DorlarenButton();
            this._addGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _addGroupBox
            // 
            this._addGroupBox.Controls.Add(this._addByListBtn);
            this._addGroupBox.Size = new System.Drawing.Size(121, 217);
            this._addGroupBox.Controls.SetChildIndex(this._addByListBtn, 0);
            // 
            // _groupBox
            // 
            this._groupBox.Size = new System.Drawing.Size(341, 242);
            // 
            // _addByListBtn
            // 
            this._addByListBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._addByListBtn.BackColor = System.Drawing.Color.Transparent;
            this._addByListBtn.ButtonImage = global::RealtyManagers.Properties.Resources.note_add;
            this._addByListBtn.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._addByListBtn.ButtonText = "Из списка";
            this._addByListBtn.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._addByListBtn.IsPressed = false;
            this._addByListBtn.Location = new System.Drawing.Point(7, 50);
            this._addByListBtn.Name = "_addByListBtn";
            this._addByListBtn.NeedDisposeImageWhenDisposeButton = true;
            this._addByListBtn.Round = 4;
            this._addByListBtn.Size = new System.Drawing.Size(112, 23);
            this._addByListBtn.TabIndex = 33;
            this._addByListBtn.TabStop = true;
            this._addByListBtn.Click += new System.EventHandler(this._addByListBtn_Click);
            // 
            // MOHighwayListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MOHighwayListControl";
            this._addGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DorlarenButton _addByListBtn;
    }
}
