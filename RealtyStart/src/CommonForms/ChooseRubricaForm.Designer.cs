namespace RealtyStart.CommonForms
{
	partial class ChooseRubricaForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private velvoVik.Panels.DorlarenGroupBox _groupBox;
		private velvoVik.Editors.DorlarenListBox _rubricaListBox;
		private velvoVik.Buttons.DorlarenButton _okButton;
		private velvoVik.Buttons.DorlarenButton _closeButton;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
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
			this._groupBox = new velvoVik.Panels.DorlarenGroupBox();
			this._rubricaListBox = new velvoVik.Editors.DorlarenListBox();
			this._okButton = new velvoVik.Buttons.DorlarenButton();
			this._closeButton = new velvoVik.Buttons.DorlarenButton();
			this._dialogPanel.SuspendLayout();
			this._bottomPanel.SuspendLayout();
			this._groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// _dialogPanel
			// 
			this._dialogPanel.Controls.Add(this._groupBox);
			this._dialogPanel.Size = new System.Drawing.Size(423, 344);
			// 
			// _bottomPanel
			// 
			this._bottomPanel.Controls.Add(this._closeButton);
			this._bottomPanel.Controls.Add(this._okButton);
			this._bottomPanel.Location = new System.Drawing.Point(12, 356);
			this._bottomPanel.Size = new System.Drawing.Size(423, 35);
			// 
			// _groupBox
			// 
			this._groupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this._groupBox.Caption = "Рубрика нового объявления";
			this._groupBox.Controls.Add(this._rubricaListBox);
			this._groupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._groupBox.Location = new System.Drawing.Point(2, 2);
			this._groupBox.Name = "_groupBox";
			this._groupBox.NeedBottom = false;
			this._groupBox.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
			this._groupBox.Size = new System.Drawing.Size(419, 340);
			this._groupBox.TabIndex = 0;
			// 
			// _rubricaListBox
			// 
			this._rubricaListBox.Caption = "";
			this._rubricaListBox.CaptionWidth = 4;
			this._rubricaListBox.ControlTabStop = true;
			this._rubricaListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._rubricaListBox.Location = new System.Drawing.Point(5, 20);
			this._rubricaListBox.Name = "_rubricaListBox";
			this._rubricaListBox.Size = new System.Drawing.Size(409, 315);
			this._rubricaListBox.TabIndex = 0;
			this._rubricaListBox.ItemDoubleClick += new velvoVik.Editors.DorlarenListBox.ItemEvent(this._rubricaListBox_ItemDoubleClick);
			// 
			// _okButton
			// 
			this._okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._okButton.BackColor = System.Drawing.Color.Transparent;
			this._okButton.ButtonImage = global::RealtyStart.Properties.Resources.check2;
			this._okButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._okButton.ButtonText = "Выбрать";
			this._okButton.ButtonTextLocation = new System.Drawing.Point(26, 4);
			this._okButton.IsPressed = false;
			this._okButton.Location = new System.Drawing.Point(237, 12);
			this._okButton.Name = "_okButton";
			this._okButton.NeedDisposeImageWhenDisposeButton = true;
			this._okButton.Size = new System.Drawing.Size(90, 23);
			this._okButton.TabIndex = 1;
			this._okButton.TabStop = true;
			this._okButton.Click += new System.EventHandler(this._okButton_Click);
			// 
			// _closeButton
			// 
			this._closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._closeButton.BackColor = System.Drawing.Color.Transparent;
			this._closeButton.ButtonImage = global::RealtyStart.Properties.Resources.delete2;
			this._closeButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._closeButton.ButtonText = "Закрыть";
			this._closeButton.ButtonTextLocation = new System.Drawing.Point(26, 4);
			this._closeButton.IsPressed = false;
			this._closeButton.Location = new System.Drawing.Point(333, 12);
			this._closeButton.Name = "_closeButton";
			this._closeButton.NeedDisposeImageWhenDisposeButton = true;
			this._closeButton.Size = new System.Drawing.Size(90, 23);
			this._closeButton.TabIndex = 2;
			this._closeButton.TabStop = true;
			this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
			// 
			// ChooseRubricaForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(447, 403);
			this.Name = "ChooseRubricaForm";
			this.Text = "Выбор рубрики";
			this._dialogPanel.ResumeLayout(false);
			this._bottomPanel.ResumeLayout(false);
			this._groupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
