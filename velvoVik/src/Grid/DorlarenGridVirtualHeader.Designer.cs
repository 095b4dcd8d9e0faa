namespace velvoVik.Grid
{
    partial class DorlarenGridVirtualHeader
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
            this.components = new System.ComponentModel.Container();
            this._rowSelectedLabel = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this._textBox = new velvoVik.Editors.DorlarenTextBox();
            this._btnPrev = new velvoVik.Buttons.DorlarenFlatButton();
            this._btnFirst = new velvoVik.Buttons.DorlarenFlatButton();
            this._btnLast = new velvoVik.Buttons.DorlarenFlatButton();
            this._btnNext = new velvoVik.Buttons.DorlarenFlatButton();
            this.SuspendLayout();
            // 
            // _rowSelectedLabel
            // 
            this._rowSelectedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._rowSelectedLabel.BackColor = System.Drawing.Color.Transparent;
            this._rowSelectedLabel.Location = new System.Drawing.Point(257, 5);
            this._rowSelectedLabel.Name = "_rowSelectedLabel";
            this._rowSelectedLabel.Size = new System.Drawing.Size(84, 13);
            this._rowSelectedLabel.TabIndex = 6;
            this._rowSelectedLabel.Text = "из 0";
            this._rowSelectedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 50;
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 50;
            this.toolTip1.ReshowDelay = 10;
            // 
            // _textBox
            // 
            this._textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._textBox.BackColor = System.Drawing.Color.Transparent;
            this._textBox.Caption = "";
            this._textBox.CaptionWidth = 4;
            this._textBox.ControlTabStop = false;
            this._textBox.Location = new System.Drawing.Point(175, 0);
            this._textBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._textBox.MultiLine = false;
            this._textBox.Name = "_textBox";
            this._textBox.NeedFill = false;
            this._textBox.NumberBoxType = DorlarenNumberBoxType.BigInt;
            this._textBox.PasswordChar = '\0';
            this._textBox.ReadOnly = false;
            this._textBox.Size = new System.Drawing.Size(82, 23);
            this._textBox.TabIndex = 1;
            this._textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._textBox.MaxLength = 32767;
            this._textBox.Value = "";
            this._textBox.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this._textBox_TextBoxKeyDown);
            // 
            // _btnPrev
            // 
            this._btnPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnPrev.BackColor = System.Drawing.Color.Transparent;
            this._btnPrev.ButtonImage = velvoVik.Properties.Resources.media_step_back;
            this._btnPrev.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 12, 12);
            this._btnPrev.ButtonText = "";
            this._btnPrev.ButtonTextLocation = new System.Drawing.Point(20, 4);
            this._btnPrev.IsPressed = false;
            this._btnPrev.Location = new System.Drawing.Point(154, 2);
            this._btnPrev.Name = "_btnPrev";
            this._btnPrev.NeedDisposeImageWhenDisposeButton = true;
            this._btnPrev.Size = new System.Drawing.Size(20, 20);
            this._btnPrev.TabIndex = 2;
            this.toolTip1.SetToolTip(this._btnPrev, "Предыдущая");
            this._btnPrev.DoubleClick += new System.EventHandler(this._btnPrev_Click);
            this._btnPrev.Click += new System.EventHandler(this._btnPrev_Click);
            // 
            // _btnFirst
            // 
            this._btnFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnFirst.BackColor = System.Drawing.Color.Transparent;
            this._btnFirst.ButtonImage = velvoVik.Properties.Resources.media_beginning;
            this._btnFirst.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 12, 12);
            this._btnFirst.ButtonText = "";
            this._btnFirst.ButtonTextLocation = new System.Drawing.Point(20, 4);
            this._btnFirst.IsPressed = false;
            this._btnFirst.Location = new System.Drawing.Point(133, 2);
            this._btnFirst.Name = "_btnFirst";
            this._btnFirst.NeedDisposeImageWhenDisposeButton = true;
            this._btnFirst.Size = new System.Drawing.Size(20, 20);
            this._btnFirst.TabIndex = 3;
            this.toolTip1.SetToolTip(this._btnFirst, "Первая");
            this._btnFirst.DoubleClick += new System.EventHandler(this._btnFirst_Click);
            this._btnFirst.Click += new System.EventHandler(this._btnFirst_Click);
            // 
            // _btnLast
            // 
            this._btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnLast.BackColor = System.Drawing.Color.Transparent;
            this._btnLast.ButtonImage = velvoVik.Properties.Resources.media_end;
            this._btnLast.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 12, 12);
            this._btnLast.ButtonText = "";
            this._btnLast.ButtonTextLocation = new System.Drawing.Point(20, 4);
            this._btnLast.IsPressed = false;
            this._btnLast.Location = new System.Drawing.Point(367, 2);
            this._btnLast.Name = "_btnLast";
            this._btnLast.NeedDisposeImageWhenDisposeButton = true;
            this._btnLast.Size = new System.Drawing.Size(20, 20);
            this._btnLast.TabIndex = 4;
            this.toolTip1.SetToolTip(this._btnLast, "Последняя");
            this._btnLast.DoubleClick += new System.EventHandler(this._btnLast_Click);
            this._btnLast.Click += new System.EventHandler(this._btnLast_Click);
            // 
            // _btnNext
            // 
            this._btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnNext.BackColor = System.Drawing.Color.Transparent;
            this._btnNext.ButtonImage = velvoVik.Properties.Resources.media_step_forward;
            this._btnNext.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 12, 12);
            this._btnNext.ButtonText = "";
            this._btnNext.ButtonTextLocation = new System.Drawing.Point(20, 4);
            this._btnNext.IsPressed = false;
            this._btnNext.Location = new System.Drawing.Point(346, 2);
            this._btnNext.Name = "_btnNext";
            this._btnNext.NeedDisposeImageWhenDisposeButton = true;
            this._btnNext.Size = new System.Drawing.Size(20, 20);
            this._btnNext.TabIndex = 5;
            this.toolTip1.SetToolTip(this._btnNext, "Следующая");
            this._btnNext.DoubleClick += new System.EventHandler(this._btnNext_Click);
            this._btnNext.Click += new System.EventHandler(this._btnNext_Click);
            // 
            // DorlarenGridVirtualHeader
            // 
            this.Controls.Add(this._textBox);
            this.Controls.Add(this._btnPrev);
            this.Controls.Add(this._btnFirst);
            this.Controls.Add(this._btnLast);
            this.Controls.Add(this._btnNext);
            this.Controls.Add(this._rowSelectedLabel);
            this.Name = "DorlarenGridVirtualHeader";
            this.Size = new System.Drawing.Size(390, 23);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label _rowSelectedLabel;
        private velvoVik.Buttons.DorlarenFlatButton _btnNext;
        private velvoVik.Buttons.DorlarenFlatButton _btnLast;
        private velvoVik.Buttons.DorlarenFlatButton _btnPrev;
        private velvoVik.Buttons.DorlarenFlatButton _btnFirst;
        private velvoVik.Editors.DorlarenTextBox _textBox;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
