namespace RealtyManagers.Setting.FormCollection.FormControl {
    partial class RealtyGoogleMapControl {

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent() {
            this._webBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // _webBrowser
            // 
            this._webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._webBrowser.IsWebBrowserContextMenuEnabled = false;
            this._webBrowser.Location = new System.Drawing.Point(0, 0);
            this._webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this._webBrowser.Name = "_webBrowser";
            this._webBrowser.ScrollBarsEnabled = false;
            this._webBrowser.Size = new System.Drawing.Size(696, 389);
            this._webBrowser.TabIndex = 3;
            this._webBrowser.WebBrowserShortcutsEnabled = false;
            this._webBrowser.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this._webBrowser_PreviewKeyDown);
            // 
            // RealtyGoogleMapControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._webBrowser);
            this.Name = "RealtyGoogleMapControl";
            this.Size = new System.Drawing.Size(696, 389);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser _webBrowser;
    }
}
