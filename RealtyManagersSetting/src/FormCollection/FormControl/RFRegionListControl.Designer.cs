using System.ComponentModel;
namespace RealtyManagers.Setting.FormCollection.FormControl
{
	partial class RFRegionListControl
	{
		private IContainer components = null;
		private velvoVik.Buttons.DorlarenButton _addByListBtn;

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
			_addByListBtn = new velvoVik.Buttons.DorlarenButton();
			_addGroupBox.SuspendLayout();
			SuspendLayout();

			_addGroupBox.Controls.Add(_addByListBtn);
			_addGroupBox.Size = new System.Drawing.Size(121, 217);
			_addGroupBox.Controls.SetChildIndex(_addByListBtn, 0);

			_groupBox.Size = new System.Drawing.Size(341, 242);

			// 
			// _addByListBtn
			// 
			_addByListBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			_addByListBtn.BackColor = System.Drawing.Color.Transparent;
			_addByListBtn.ButtonImage = global::RealtyManagers.Properties.Resources.note_add;
			_addByListBtn.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			_addByListBtn.ButtonText = "Из списка";
			_addByListBtn.ButtonTextLocation = new System.Drawing.Point(20, 5);
			_addByListBtn.IsPressed = false;
			_addByListBtn.Location = new System.Drawing.Point(7, 49);
			_addByListBtn.Name = "_addByListBtn";
			_addByListBtn.NeedDisposeImageWhenDisposeButton = true;
			_addByListBtn.Round = 4;
			_addByListBtn.Size = new System.Drawing.Size(112, 23);
			_addByListBtn.TabIndex = 33;
			_addByListBtn.TabStop = true;
			_addByListBtn.Click += new System.EventHandler(_addByListBtn_Click);
			// 
			// RFRegionListControl
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Name = "RFRegionListControl";
			_addGroupBox.ResumeLayout(false);
			ResumeLayout(false);

		}
	}
}
