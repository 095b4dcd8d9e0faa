namespace RealtyManagers.Setting.FormCollection.FormFind
{
    partial class FindFormRubr100080
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RealtyCommon.Controls.RealtyComboBox _stringIs1ComboBox;
        private RealtyCommon.Controls.RealtyComboBox _stringIs2ComboBox;
        private RealtyCommon.Controls.RealtyComboBox _stringIs3ComboBox;
        private RealtyCommon.Controls.RealtyComboBox _stringNeed1ComboBox;
        private RealtyCommon.Controls.RealtyComboBox _stringNeed2ComboBox;
        private RealtyCommon.Controls.RealtyComboBox _stringNeed3ComboBox;
        private RealtyCommon.Controls.RealtyDateTimePicker _stringModDateBeginDateTimePicker;
        private RealtyCommon.Controls.RealtyDateTimePicker _stringModDateEndDateTimePicker;
        private RealtyCommon.Controls.RealtyNumberBox _noticeidNumberBox;
        private RealtyCommon.Controls.RealtyTextBox _noticeContactInfoTextBox;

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

        private void InitializeComponent()
        {
            this._stringIs1ComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringIs2ComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringIs3ComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringNeed1ComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringNeed2ComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringNeed3ComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringModDateBeginDateTimePicker = new RealtyCommon.Controls.RealtyDateTimePicker();
            this._stringModDateEndDateTimePicker = new RealtyCommon.Controls.RealtyDateTimePicker();
            this._noticeidNumberBox = new RealtyCommon.Controls.RealtyNumberBox();
            this._noticeContactInfoTextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._gbFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gbFind
            // 
            this._gbFind.Controls.Add(this._noticeContactInfoTextBox);
            this._gbFind.Controls.Add(this._stringIs1ComboBox);
            this._gbFind.Controls.Add(this._stringIs2ComboBox);
            this._gbFind.Controls.Add(this._stringIs3ComboBox);
            this._gbFind.Controls.Add(this._stringNeed1ComboBox);
            this._gbFind.Controls.Add(this._stringNeed2ComboBox);
            this._gbFind.Controls.Add(this._stringNeed3ComboBox);
            this._gbFind.Controls.Add(this._stringModDateBeginDateTimePicker);
            this._gbFind.Controls.Add(this._stringModDateEndDateTimePicker);
            this._gbFind.Controls.Add(this._noticeidNumberBox);
            this._gbFind.Size = new System.Drawing.Size(394, 251);
            // 
            // _stringIs1ComboBox
            // 
            this._stringIs1ComboBox.CanEdit = false;
            this._stringIs1ComboBox.Caption = "Объект 1";
            this._stringIs1ComboBox.CaptionWidth = 150;
            this._stringIs1ComboBox.ColumnName = "String_Is1";
            this._stringIs1ComboBox.ColumnRusName = "Объект 1";
            this._stringIs1ComboBox.ControlTabStop = true;
            this._stringIs1ComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringIs1ComboBox.Location = new System.Drawing.Point(7, 20);
            this._stringIs1ComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringIs1ComboBox.MaxLength = 32767;
            this._stringIs1ComboBox.Name = "_stringIs1ComboBox";
            this._stringIs1ComboBox.NeedFill = false;
            this._stringIs1ComboBox.ReadOnly = false;
            this._stringIs1ComboBox.SelectedIndex = -1;
            this._stringIs1ComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringIs1ComboBox.TabIndex = 0;
            this._stringIs1ComboBox.Value = null;
            this._stringIs1ComboBox.ValueText = "";
            // 
            // _stringIs2ComboBox
            // 
            this._stringIs2ComboBox.CanEdit = false;
            this._stringIs2ComboBox.Caption = "Объект 2";
            this._stringIs2ComboBox.CaptionWidth = 150;
            this._stringIs2ComboBox.ColumnName = "String_Is2";
            this._stringIs2ComboBox.ColumnRusName = "Объект 2";
            this._stringIs2ComboBox.ControlTabStop = true;
            this._stringIs2ComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringIs2ComboBox.Location = new System.Drawing.Point(7, 45);
            this._stringIs2ComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringIs2ComboBox.MaxLength = 32767;
            this._stringIs2ComboBox.Name = "_stringIs2ComboBox";
            this._stringIs2ComboBox.NeedFill = false;
            this._stringIs2ComboBox.ReadOnly = false;
            this._stringIs2ComboBox.SelectedIndex = -1;
            this._stringIs2ComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringIs2ComboBox.TabIndex = 1;
            this._stringIs2ComboBox.Value = null;
            this._stringIs2ComboBox.ValueText = "";
            // 
            // _stringIs3ComboBox
            // 
            this._stringIs3ComboBox.CanEdit = false;
            this._stringIs3ComboBox.Caption = "Объект 3";
            this._stringIs3ComboBox.CaptionWidth = 150;
            this._stringIs3ComboBox.ColumnName = "String_Is3";
            this._stringIs3ComboBox.ColumnRusName = "Объект 3";
            this._stringIs3ComboBox.ControlTabStop = true;
            this._stringIs3ComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringIs3ComboBox.Location = new System.Drawing.Point(7, 70);
            this._stringIs3ComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringIs3ComboBox.MaxLength = 32767;
            this._stringIs3ComboBox.Name = "_stringIs3ComboBox";
            this._stringIs3ComboBox.NeedFill = false;
            this._stringIs3ComboBox.ReadOnly = false;
            this._stringIs3ComboBox.SelectedIndex = -1;
            this._stringIs3ComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringIs3ComboBox.TabIndex = 2;
            this._stringIs3ComboBox.Value = null;
            this._stringIs3ComboBox.ValueText = "";
            // 
            // _stringNeed1ComboBox
            // 
            this._stringNeed1ComboBox.CanEdit = false;
            this._stringNeed1ComboBox.Caption = "Надо объект 1";
            this._stringNeed1ComboBox.CaptionWidth = 150;
            this._stringNeed1ComboBox.ColumnName = "String_Need1";
            this._stringNeed1ComboBox.ColumnRusName = "Надо объект 1";
            this._stringNeed1ComboBox.ControlTabStop = true;
            this._stringNeed1ComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringNeed1ComboBox.Location = new System.Drawing.Point(7, 95);
            this._stringNeed1ComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringNeed1ComboBox.MaxLength = 32767;
            this._stringNeed1ComboBox.Name = "_stringNeed1ComboBox";
            this._stringNeed1ComboBox.NeedFill = false;
            this._stringNeed1ComboBox.ReadOnly = false;
            this._stringNeed1ComboBox.SelectedIndex = -1;
            this._stringNeed1ComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringNeed1ComboBox.TabIndex = 3;
            this._stringNeed1ComboBox.Value = null;
            this._stringNeed1ComboBox.ValueText = "";
            // 
            // _stringNeed2ComboBox
            // 
            this._stringNeed2ComboBox.CanEdit = false;
            this._stringNeed2ComboBox.Caption = "Надо объект 2";
            this._stringNeed2ComboBox.CaptionWidth = 150;
            this._stringNeed2ComboBox.ColumnName = "String_Need2";
            this._stringNeed2ComboBox.ColumnRusName = "Надо объект 2";
            this._stringNeed2ComboBox.ControlTabStop = true;
            this._stringNeed2ComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringNeed2ComboBox.Location = new System.Drawing.Point(7, 120);
            this._stringNeed2ComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringNeed2ComboBox.MaxLength = 32767;
            this._stringNeed2ComboBox.Name = "_stringNeed2ComboBox";
            this._stringNeed2ComboBox.NeedFill = false;
            this._stringNeed2ComboBox.ReadOnly = false;
            this._stringNeed2ComboBox.SelectedIndex = -1;
            this._stringNeed2ComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringNeed2ComboBox.TabIndex = 4;
            this._stringNeed2ComboBox.Value = null;
            this._stringNeed2ComboBox.ValueText = "";
            // 
            // _stringNeed3ComboBox
            // 
            this._stringNeed3ComboBox.CanEdit = false;
            this._stringNeed3ComboBox.Caption = "Надо объект 3";
            this._stringNeed3ComboBox.CaptionWidth = 150;
            this._stringNeed3ComboBox.ColumnName = "String_Need3";
            this._stringNeed3ComboBox.ColumnRusName = "Надо объект 3";
            this._stringNeed3ComboBox.ControlTabStop = true;
            this._stringNeed3ComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._stringNeed3ComboBox.Location = new System.Drawing.Point(7, 145);
            this._stringNeed3ComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringNeed3ComboBox.MaxLength = 32767;
            this._stringNeed3ComboBox.Name = "_stringNeed3ComboBox";
            this._stringNeed3ComboBox.NeedFill = false;
            this._stringNeed3ComboBox.ReadOnly = false;
            this._stringNeed3ComboBox.SelectedIndex = -1;
            this._stringNeed3ComboBox.Size = new System.Drawing.Size(400, 23);
            this._stringNeed3ComboBox.TabIndex = 5;
            this._stringNeed3ComboBox.Value = null;
            this._stringNeed3ComboBox.ValueText = "";
            // 
            // _stringModDateBeginDateTimePicker
            // 
            this._stringModDateBeginDateTimePicker.Caption = "Дата изменения от";
            this._stringModDateBeginDateTimePicker.CaptionWidth = 150;
            this._stringModDateBeginDateTimePicker.ColumnName = "String_ModDate";
            this._stringModDateBeginDateTimePicker.ColumnRusName = "Дата изменения";
            this._stringModDateBeginDateTimePicker.ControlTabStop = true;
            this._stringModDateBeginDateTimePicker.FilterOperation = velvoVik.DorlarenFilterOperation.GreaterOrEqual;
            this._stringModDateBeginDateTimePicker.Location = new System.Drawing.Point(7, 170);
            this._stringModDateBeginDateTimePicker.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringModDateBeginDateTimePicker.Name = "_stringModDateBeginDateTimePicker";
            this._stringModDateBeginDateTimePicker.NeedFill = false;
            this._stringModDateBeginDateTimePicker.ReadOnly = false;
            this._stringModDateBeginDateTimePicker.Size = new System.Drawing.Size(260, 23);
            this._stringModDateBeginDateTimePicker.TabIndex = 6;
            this._stringModDateBeginDateTimePicker.Value = new System.DateTime(2009, 9, 30, 0, 0, 0, 0);

            // 
            // _stringModDateEndDateTimePicker
            // 
            this._stringModDateEndDateTimePicker.Caption = "  до";
            this._stringModDateEndDateTimePicker.CaptionWidth = 30;
            this._stringModDateEndDateTimePicker.ColumnName = "String_ModDate";
            this._stringModDateEndDateTimePicker.ColumnRusName = "Дата изменения";
            this._stringModDateEndDateTimePicker.ControlTabStop = true;
            this._stringModDateEndDateTimePicker.FilterOperation = velvoVik.DorlarenFilterOperation.LessOrEqual;
            this._stringModDateEndDateTimePicker.Location = new System.Drawing.Point(267, 170);
            this._stringModDateEndDateTimePicker.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringModDateEndDateTimePicker.Name = "_stringModDateEndDateTimePicker";
            this._stringModDateEndDateTimePicker.NeedFill = false;
            this._stringModDateEndDateTimePicker.ReadOnly = false;
            this._stringModDateEndDateTimePicker.Size = new System.Drawing.Size(140, 23);
            this._stringModDateEndDateTimePicker.TabIndex = 7;
            this._stringModDateEndDateTimePicker.Value = new System.DateTime(2009, 9, 30, 0, 0, 0, 0);

            //
            // _noticeidNumberBox
            // 
            this._noticeidNumberBox.CanBeNull = true;
            this._noticeidNumberBox.Caption = "Идентификатор";
            this._noticeidNumberBox.CaptionWidth = 150;
            this._noticeidNumberBox.ColumnName = "notice_id";
            this._noticeidNumberBox.ColumnRusName = "Идентификатор";
            this._noticeidNumberBox.ControlTabStop = true;
            this._noticeidNumberBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._noticeidNumberBox.Location = new System.Drawing.Point(7, 220);
            this._noticeidNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._noticeidNumberBox.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this._noticeidNumberBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._noticeidNumberBox.Name = "_noticeidNumberBox";
            this._noticeidNumberBox.NeedFill = false;
            this._noticeidNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._noticeidNumberBox.ReadOnly = false;
            this._noticeidNumberBox.Size = new System.Drawing.Size(400, 23);
            this._noticeidNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._noticeidNumberBox.TabIndex = 9;

            // 
            // _noticeContactInfoTextBox
            // 
            this._noticeContactInfoTextBox.Caption = "Контакты";
            this._noticeContactInfoTextBox.CaptionWidth = 150;
            this._noticeContactInfoTextBox.ColumnName = "Notice_ContactInfo";
            this._noticeContactInfoTextBox.ColumnRusName = "Контакты";
            this._noticeContactInfoTextBox.ControlTabStop = true;
            this._noticeContactInfoTextBox.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._noticeContactInfoTextBox.Location = new System.Drawing.Point(7, 195);
            this._noticeContactInfoTextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._noticeContactInfoTextBox.MultiLine = false;
            this._noticeContactInfoTextBox.Name = "_noticeContactInfoTextBox";
            this._noticeContactInfoTextBox.NeedFill = false;
            this._noticeContactInfoTextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._noticeContactInfoTextBox.PasswordChar = '\0';
            this._noticeContactInfoTextBox.ReadOnly = false;
            this._noticeContactInfoTextBox.Size = new System.Drawing.Size(400, 23);
            this._noticeContactInfoTextBox.TabIndex = 8;
            this._noticeContactInfoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._noticeContactInfoTextBox.MaxLength = 32767;
            this._noticeContactInfoTextBox.Value = "";

            // 
            // FindFormRubr100080
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(442, 316);
            this.Name = "FindFormRubr100080";
            this._gbFind.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
