namespace velvoVik.Forms
{
	partial class DorlarenDialogForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Панель содержимого диалога.
		/// </summary>
		protected System.Windows.Forms.Panel _dialogPanel;
		/// <summary>
		/// Нижняя панель кнопок.
		/// </summary>
		protected System.Windows.Forms.Panel _bottomPanel;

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
			this._dialogPanel = new System.Windows.Forms.Panel();
			this._bottomPanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// _dialogPanel
			// 
			this._dialogPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this._dialogPanel.BackColor = System.Drawing.Color.Transparent;
			this._dialogPanel.Location = new System.Drawing.Point(12, 12);
			this._dialogPanel.Name = "_dialogPanel";
			this._dialogPanel.Padding = new System.Windows.Forms.Padding(2);
			this._dialogPanel.Size = new System.Drawing.Size(302, 69);
			this._dialogPanel.TabIndex = 0;
			// 
			// _bottomPanel
			// 
			this._bottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this._bottomPanel.BackColor = System.Drawing.Color.Transparent;
			this._bottomPanel.Location = new System.Drawing.Point(12, 81);
			this._bottomPanel.Name = "_bottomPanel";
			this._bottomPanel.Size = new System.Drawing.Size(302, 35);
			this._bottomPanel.TabIndex = 1;
			// 
			// DorlarenDialogForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(235)), ((System.Byte)(238)), ((System.Byte)(242)));
			this.ClientSize = new System.Drawing.Size(326, 128);
			this.Controls.Add(this._dialogPanel);
			this.Controls.Add(this._bottomPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DorlarenDialogForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "DorlarenDialogForm";
			this.ResumeLayout(false);

		}

		#endregion
	}
}
