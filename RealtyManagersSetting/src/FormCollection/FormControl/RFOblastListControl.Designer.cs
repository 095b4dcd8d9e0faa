using RealtyManagers.Setting.FormCollection.FormControl;
using velvoVik.Buttons;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using velvoVik.Grid;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    partial class RFOblastListControl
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
            this._addByListBtn = new velvoVik.Buttons.DorlarenButton();
            this._addByRegionBtn = new velvoVik.Buttons.DorlarenButton();
            this._addGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _addGroupBox
            // 
            this._addGroupBox.Controls.Add( this._addByRegionBtn );
            this._addGroupBox.Controls.Add( this._addByListBtn );
            this._addGroupBox.Size = new System.Drawing.Size( 121, 217 );
            this._addGroupBox.Controls.SetChildIndex( this._addByListBtn, 0 );
            this._addGroupBox.Controls.SetChildIndex( this._addByRegionBtn, 0 );
            // 
            // _groupBox
            // 
            this._groupBox.Size = new System.Drawing.Size( 341, 242 );
            // 
            // _addByListBtn
            // 
            this._addByListBtn.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this._addByListBtn.BackColor = System.Drawing.Color.Transparent;
            this._addByListBtn.ButtonImage = global::RealtyManagers.Properties.Resources.note_add;
            this._addByListBtn.ButtonImageRectangle = new System.Drawing.Rectangle( 4, 4, 16, 16 );
            this._addByListBtn.ButtonText = "Из списка";
            this._addByListBtn.ButtonTextLocation = new System.Drawing.Point( 20, 5 );
            this._addByListBtn.IsPressed = false;
            this._addByListBtn.Location = new System.Drawing.Point( 7, 49 );
            this._addByListBtn.Name = "_addByListBtn";
            this._addByListBtn.NeedDisposeImageWhenDisposeButton = true;
            this._addByListBtn.Round = 4;
            this._addByListBtn.Size = new System.Drawing.Size( 112, 23 );
            this._addByListBtn.TabIndex = 33;
            this._addByListBtn.TabStop = true;
            this._addByListBtn.Click += new System.EventHandler( this._addByListBtn_Click );
            // 
            // _addByRegionBtn
            // 
            this._addByRegionBtn.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this._addByRegionBtn.BackColor = System.Drawing.Color.Transparent;
            this._addByRegionBtn.ButtonImage = global::RealtyManagers.Properties.Resources.note_add;
            this._addByRegionBtn.ButtonImageRectangle = new System.Drawing.Rectangle( 4, 4, 16, 16 );
            this._addByRegionBtn.ButtonText = "По округу";
            this._addByRegionBtn.ButtonTextLocation = new System.Drawing.Point( 20, 5 );
            this._addByRegionBtn.IsPressed = false;
            this._addByRegionBtn.Location = new System.Drawing.Point( 7, 75 );
            this._addByRegionBtn.Name = "_addByRegionBtn";
            this._addByRegionBtn.NeedDisposeImageWhenDisposeButton = true;
            this._addByRegionBtn.Round = 4;
            this._addByRegionBtn.Size = new System.Drawing.Size( 112, 23 );
            this._addByRegionBtn.TabIndex = 35;
            this._addByRegionBtn.TabStop = true;
            this._addByRegionBtn.Click += new System.EventHandler( this._addByRegionBtn_Click );
            // 
            // RFOblastListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RFOblastListControl";
            this._addGroupBox.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        private velvoVik.Buttons.DorlarenButton _addByListBtn;
        private velvoVik.Buttons.DorlarenButton _addByRegionBtn;
    }
}
