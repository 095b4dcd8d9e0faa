namespace RealtyManagers.Setting.FormCollection.FormEdit
{
    partial class EditFormRubr100080
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary> 
        private System.ComponentModel.IContainer components = null;
        RealtyCommon.Controls.RealtyComboBox _stringIs1TypeComboBox;
        RealtyCommon.Controls.RealtyTextBox _stringIs1TextBox;
        RealtyCommon.Controls.RealtyComboBox _stringIs2TypeComboBox;
        RealtyCommon.Controls.RealtyTextBox _stringIs2TextBox;
        RealtyCommon.Controls.RealtyComboBox _stringIs3TypeComboBox;
        RealtyCommon.Controls.RealtyTextBox _stringIs3TextBox;
        RealtyCommon.Controls.RealtyComboBox _stringNeed1TypeComboBox;
        RealtyCommon.Controls.RealtyTextBox _stringNeed1TextBox;
        RealtyCommon.Controls.RealtyComboBox _stringNeed2TypeComboBox;
        RealtyCommon.Controls.RealtyTextBox _stringNeed2TextBox;
        RealtyCommon.Controls.RealtyComboBox _stringNeed3TypeComboBox;
        RealtyCommon.Controls.RealtyTextBox _stringNeed3TextBox;
        RealtyManagers.Setting.FormCollection.FormControl.RealtyPhotoEditControl _usersNoticeImageNamePhotoEdit;
        RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapEditControl realtyGoogleMapEditControl1;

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
            this._stringIs1TypeComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringIs1TextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._stringIs2TypeComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringIs2TextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._stringIs3TypeComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringIs3TextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._stringNeed1TypeComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringNeed1TextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._stringNeed2TypeComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringNeed2TextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._stringNeed3TypeComboBox = new RealtyCommon.Controls.RealtyComboBox();
            this._stringNeed3TextBox = new RealtyCommon.Controls.RealtyTextBox();
            this._usersNoticeImageNamePhotoEdit = new RealtyManagers.Setting.FormCollection.FormControl.RealtyPhotoEditControl();
            this.realtyGoogleMapEditControl1 = new RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapEditControl();
            this._gbEdit.SuspendLayout();
            this._dialogPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gbEdit
            // 
            this._gbEdit.Controls.Add(this.realtyGoogleMapEditControl1);
            this._gbEdit.Controls.Add(this._stringIs1TypeComboBox);
            this._gbEdit.Controls.Add(this._stringIs1TextBox);
            this._gbEdit.Controls.Add(this._stringIs2TypeComboBox);
            this._gbEdit.Controls.Add(this._stringIs2TextBox);
            this._gbEdit.Controls.Add(this._stringIs3TypeComboBox);
            this._gbEdit.Controls.Add(this._stringIs3TextBox);
            this._gbEdit.Controls.Add(this._stringNeed1TypeComboBox);
            this._gbEdit.Controls.Add(this._stringNeed1TextBox);
            this._gbEdit.Controls.Add(this._stringNeed2TypeComboBox);
            this._gbEdit.Controls.Add(this._stringNeed2TextBox);
            this._gbEdit.Controls.Add(this._stringNeed3TypeComboBox);
            this._gbEdit.Controls.Add(this._stringNeed3TextBox);
            this._gbEdit.Controls.Add(this._usersNoticeImageNamePhotoEdit);
            this._gbEdit.Size = new System.Drawing.Size(834, 197);
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Size = new System.Drawing.Size(838, 349);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Location = new System.Drawing.Point(12, 361);
            // 
            // _stringIs1TypeComboBox
            // 
            this._stringIs1TypeComboBox.CanBeNull = true;
            this._stringIs1TypeComboBox.CanEdit = false;
            this._stringIs1TypeComboBox.Caption = "Объект 1";
            this._stringIs1TypeComboBox.CaptionWidth = 150;
            this._stringIs1TypeComboBox.ColumnName = "String_Is1_Type";
            this._stringIs1TypeComboBox.ColumnRusName = "Объект 1";
            this._stringIs1TypeComboBox.ControlTabStop = true;
            this._stringIs1TypeComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringIs1TypeComboBox.Location = new System.Drawing.Point(7, 20);
            this._stringIs1TypeComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringIs1TypeComboBox.MaxLength = 50;
            this._stringIs1TypeComboBox.Name = "_stringIs1TypeComboBox";
            this._stringIs1TypeComboBox.NeedFill = true;
            this._stringIs1TypeComboBox.ReadOnly = false;
            this._stringIs1TypeComboBox.SelectedIndex = -1;
            this._stringIs1TypeComboBox.Size = new System.Drawing.Size(260, 23);
            this._stringIs1TypeComboBox.TabIndex = 0;
            this._stringIs1TypeComboBox.Value = null;
            this._stringIs1TypeComboBox.ValueText = "";
            // 
            // _stringIs1TextBox
            // 
            this._stringIs1TextBox.Caption = "Описание 1";
            this._stringIs1TextBox.CaptionWidth = 150;
            this._stringIs1TextBox.ColumnName = "String_Is1";
            this._stringIs1TextBox.ColumnRusName = "Описание 1";
            this._stringIs1TextBox.ControlTabStop = true;
            this._stringIs1TextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringIs1TextBox.Location = new System.Drawing.Point(7, 45);
            this._stringIs1TextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringIs1TextBox.MaxLength = 260;
            this._stringIs1TextBox.MultiLine = false;
            this._stringIs1TextBox.Name = "_stringIs1TextBox";
            this._stringIs1TextBox.NeedFill = false;
            this._stringIs1TextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringIs1TextBox.PasswordChar = '\0';
            this._stringIs1TextBox.ReadOnly = false;
            this._stringIs1TextBox.Size = new System.Drawing.Size(400, 23);
            this._stringIs1TextBox.TabIndex = 1;
            this._stringIs1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringIs1TextBox.Value = "";
            // 
            // _stringIs2TypeComboBox
            // 
            this._stringIs2TypeComboBox.CanBeNull = true;
            this._stringIs2TypeComboBox.CanEdit = false;
            this._stringIs2TypeComboBox.Caption = "Объект 2";
            this._stringIs2TypeComboBox.CaptionWidth = 150;
            this._stringIs2TypeComboBox.ColumnName = "String_Is2_Type";
            this._stringIs2TypeComboBox.ColumnRusName = "Объект 2";
            this._stringIs2TypeComboBox.ControlTabStop = true;
            this._stringIs2TypeComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringIs2TypeComboBox.Location = new System.Drawing.Point(7, 70);
            this._stringIs2TypeComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringIs2TypeComboBox.MaxLength = 50;
            this._stringIs2TypeComboBox.Name = "_stringIs2TypeComboBox";
            this._stringIs2TypeComboBox.NeedFill = false;
            this._stringIs2TypeComboBox.ReadOnly = false;
            this._stringIs2TypeComboBox.SelectedIndex = -1;
            this._stringIs2TypeComboBox.Size = new System.Drawing.Size(260, 23);
            this._stringIs2TypeComboBox.TabIndex = 2;
            this._stringIs2TypeComboBox.Value = null;
            this._stringIs2TypeComboBox.ValueText = "";
            // 
            // _stringIs2TextBox
            // 
            this._stringIs2TextBox.Caption = "Описание 2";
            this._stringIs2TextBox.CaptionWidth = 150;
            this._stringIs2TextBox.ColumnName = "String_Is2";
            this._stringIs2TextBox.ColumnRusName = "Описание 2";
            this._stringIs2TextBox.ControlTabStop = true;
            this._stringIs2TextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringIs2TextBox.Location = new System.Drawing.Point(7, 95);
            this._stringIs2TextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringIs2TextBox.MaxLength = 260;
            this._stringIs2TextBox.MultiLine = false;
            this._stringIs2TextBox.Name = "_stringIs2TextBox";
            this._stringIs2TextBox.NeedFill = false;
            this._stringIs2TextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringIs2TextBox.PasswordChar = '\0';
            this._stringIs2TextBox.ReadOnly = false;
            this._stringIs2TextBox.Size = new System.Drawing.Size(400, 23);
            this._stringIs2TextBox.TabIndex = 3;
            this._stringIs2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringIs2TextBox.Value = "";
            // 
            // _stringIs3TypeComboBox
            // 
            this._stringIs3TypeComboBox.CanBeNull = true;
            this._stringIs3TypeComboBox.CanEdit = false;
            this._stringIs3TypeComboBox.Caption = "Объект 3";
            this._stringIs3TypeComboBox.CaptionWidth = 150;
            this._stringIs3TypeComboBox.ColumnName = "String_Is3_Type";
            this._stringIs3TypeComboBox.ColumnRusName = "Объект 3";
            this._stringIs3TypeComboBox.ControlTabStop = true;
            this._stringIs3TypeComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringIs3TypeComboBox.Location = new System.Drawing.Point(7, 120);
            this._stringIs3TypeComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringIs3TypeComboBox.MaxLength = 50;
            this._stringIs3TypeComboBox.Name = "_stringIs3TypeComboBox";
            this._stringIs3TypeComboBox.NeedFill = false;
            this._stringIs3TypeComboBox.ReadOnly = false;
            this._stringIs3TypeComboBox.SelectedIndex = -1;
            this._stringIs3TypeComboBox.Size = new System.Drawing.Size(260, 23);
            this._stringIs3TypeComboBox.TabIndex = 4;
            this._stringIs3TypeComboBox.Value = null;
            this._stringIs3TypeComboBox.ValueText = "";
            // 
            // _stringIs3TextBox
            // 
            this._stringIs3TextBox.Caption = "Описание 3";
            this._stringIs3TextBox.CaptionWidth = 150;
            this._stringIs3TextBox.ColumnName = "String_Is3";
            this._stringIs3TextBox.ColumnRusName = "Описание 3";
            this._stringIs3TextBox.ControlTabStop = true;
            this._stringIs3TextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringIs3TextBox.Location = new System.Drawing.Point(7, 145);
            this._stringIs3TextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringIs3TextBox.MaxLength = 260;
            this._stringIs3TextBox.MultiLine = false;
            this._stringIs3TextBox.Name = "_stringIs3TextBox";
            this._stringIs3TextBox.NeedFill = false;
            this._stringIs3TextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringIs3TextBox.PasswordChar = '\0';
            this._stringIs3TextBox.ReadOnly = false;
            this._stringIs3TextBox.Size = new System.Drawing.Size(400, 23);
            this._stringIs3TextBox.TabIndex = 5;
            this._stringIs3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringIs3TextBox.Value = "";
            // 
            // _stringNeed1TypeComboBox
            // 
            this._stringNeed1TypeComboBox.CanBeNull = true;
            this._stringNeed1TypeComboBox.CanEdit = false;
            this._stringNeed1TypeComboBox.Caption = "Надо объект 1";
            this._stringNeed1TypeComboBox.CaptionWidth = 150;
            this._stringNeed1TypeComboBox.ColumnName = "String_Need1_Type";
            this._stringNeed1TypeComboBox.ColumnRusName = "Надо объект 1";
            this._stringNeed1TypeComboBox.ControlTabStop = true;
            this._stringNeed1TypeComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringNeed1TypeComboBox.Location = new System.Drawing.Point(424, 20);
            this._stringNeed1TypeComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringNeed1TypeComboBox.MaxLength = 50;
            this._stringNeed1TypeComboBox.Name = "_stringNeed1TypeComboBox";
            this._stringNeed1TypeComboBox.NeedFill = true;
            this._stringNeed1TypeComboBox.ReadOnly = false;
            this._stringNeed1TypeComboBox.SelectedIndex = -1;
            this._stringNeed1TypeComboBox.Size = new System.Drawing.Size(260, 23);
            this._stringNeed1TypeComboBox.TabIndex = 7;
            this._stringNeed1TypeComboBox.Value = null;
            this._stringNeed1TypeComboBox.ValueText = "";
            // 
            // _stringNeed1TextBox
            // 
            this._stringNeed1TextBox.Caption = "Надо описание 1";
            this._stringNeed1TextBox.CaptionWidth = 150;
            this._stringNeed1TextBox.ColumnName = "String_Need1";
            this._stringNeed1TextBox.ColumnRusName = "Надо описание 1";
            this._stringNeed1TextBox.ControlTabStop = true;
            this._stringNeed1TextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringNeed1TextBox.Location = new System.Drawing.Point(424, 45);
            this._stringNeed1TextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringNeed1TextBox.MaxLength = 260;
            this._stringNeed1TextBox.MultiLine = false;
            this._stringNeed1TextBox.Name = "_stringNeed1TextBox";
            this._stringNeed1TextBox.NeedFill = false;
            this._stringNeed1TextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringNeed1TextBox.PasswordChar = '\0';
            this._stringNeed1TextBox.ReadOnly = false;
            this._stringNeed1TextBox.Size = new System.Drawing.Size(400, 23);
            this._stringNeed1TextBox.TabIndex = 8;
            this._stringNeed1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringNeed1TextBox.Value = "";
            // 
            // _stringNeed2TypeComboBox
            // 
            this._stringNeed2TypeComboBox.CanBeNull = true;
            this._stringNeed2TypeComboBox.CanEdit = false;
            this._stringNeed2TypeComboBox.Caption = "Надо объект 2";
            this._stringNeed2TypeComboBox.CaptionWidth = 150;
            this._stringNeed2TypeComboBox.ColumnName = "String_Need2_Type";
            this._stringNeed2TypeComboBox.ColumnRusName = "Надо объект 2";
            this._stringNeed2TypeComboBox.ControlTabStop = true;
            this._stringNeed2TypeComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringNeed2TypeComboBox.Location = new System.Drawing.Point(424, 70);
            this._stringNeed2TypeComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringNeed2TypeComboBox.MaxLength = 50;
            this._stringNeed2TypeComboBox.Name = "_stringNeed2TypeComboBox";
            this._stringNeed2TypeComboBox.NeedFill = false;
            this._stringNeed2TypeComboBox.ReadOnly = false;
            this._stringNeed2TypeComboBox.SelectedIndex = -1;
            this._stringNeed2TypeComboBox.Size = new System.Drawing.Size(260, 23);
            this._stringNeed2TypeComboBox.TabIndex = 9;
            this._stringNeed2TypeComboBox.Value = null;
            this._stringNeed2TypeComboBox.ValueText = "";
            // 
            // _stringNeed2TextBox
            // 
            this._stringNeed2TextBox.Caption = "Надо описание 2";
            this._stringNeed2TextBox.CaptionWidth = 150;
            this._stringNeed2TextBox.ColumnName = "String_Need2";
            this._stringNeed2TextBox.ColumnRusName = "Надо описание 2";
            this._stringNeed2TextBox.ControlTabStop = true;
            this._stringNeed2TextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringNeed2TextBox.Location = new System.Drawing.Point(424, 95);
            this._stringNeed2TextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringNeed2TextBox.MaxLength = 260;
            this._stringNeed2TextBox.MultiLine = false;
            this._stringNeed2TextBox.Name = "_stringNeed2TextBox";
            this._stringNeed2TextBox.NeedFill = false;
            this._stringNeed2TextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringNeed2TextBox.PasswordChar = '\0';
            this._stringNeed2TextBox.ReadOnly = false;
            this._stringNeed2TextBox.Size = new System.Drawing.Size(400, 23);
            this._stringNeed2TextBox.TabIndex = 10;
            this._stringNeed2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringNeed2TextBox.Value = "";
            // 
            // _stringNeed3TypeComboBox
            // 
            this._stringNeed3TypeComboBox.CanBeNull = true;
            this._stringNeed3TypeComboBox.CanEdit = false;
            this._stringNeed3TypeComboBox.Caption = "Надо объект 3";
            this._stringNeed3TypeComboBox.CaptionWidth = 150;
            this._stringNeed3TypeComboBox.ColumnName = "String_Need3_Type";
            this._stringNeed3TypeComboBox.ColumnRusName = "Надо объект 3";
            this._stringNeed3TypeComboBox.ControlTabStop = true;
            this._stringNeed3TypeComboBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringNeed3TypeComboBox.Location = new System.Drawing.Point(424, 120);
            this._stringNeed3TypeComboBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringNeed3TypeComboBox.MaxLength = 50;
            this._stringNeed3TypeComboBox.Name = "_stringNeed3TypeComboBox";
            this._stringNeed3TypeComboBox.NeedFill = false;
            this._stringNeed3TypeComboBox.ReadOnly = false;
            this._stringNeed3TypeComboBox.SelectedIndex = -1;
            this._stringNeed3TypeComboBox.Size = new System.Drawing.Size(260, 23);
            this._stringNeed3TypeComboBox.TabIndex = 11;
            this._stringNeed3TypeComboBox.Value = null;
            this._stringNeed3TypeComboBox.ValueText = "";
            // 
            // _stringNeed3TextBox
            // 
            this._stringNeed3TextBox.Caption = "Надо описание 3";
            this._stringNeed3TextBox.CaptionWidth = 150;
            this._stringNeed3TextBox.ColumnName = "String_Need3";
            this._stringNeed3TextBox.ColumnRusName = "Надо описание 3";
            this._stringNeed3TextBox.ControlTabStop = true;
            this._stringNeed3TextBox.FilterOperation = velvoVik.DorlarenFilterOperation.Equal;
            this._stringNeed3TextBox.Location = new System.Drawing.Point(424, 145);
            this._stringNeed3TextBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._stringNeed3TextBox.MaxLength = 260;
            this._stringNeed3TextBox.MultiLine = false;
            this._stringNeed3TextBox.Name = "_stringNeed3TextBox";
            this._stringNeed3TextBox.NeedFill = false;
            this._stringNeed3TextBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._stringNeed3TextBox.PasswordChar = '\0';
            this._stringNeed3TextBox.ReadOnly = false;
            this._stringNeed3TextBox.Size = new System.Drawing.Size(400, 23);
            this._stringNeed3TextBox.TabIndex = 12;
            this._stringNeed3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._stringNeed3TextBox.Value = "";
            // 
            // _usersNoticeImageNamePhotoEdit
            // 
            this._usersNoticeImageNamePhotoEdit.Caption = "Фотографии объекта";
            this._usersNoticeImageNamePhotoEdit.CaptionWidth = 150;
            this._usersNoticeImageNamePhotoEdit.ColumnName = "";
            this._usersNoticeImageNamePhotoEdit.ColumnRusName = "";
            this._usersNoticeImageNamePhotoEdit.ControlTabStop = true;
            this._usersNoticeImageNamePhotoEdit.FileBinaryColumnName = "UsersNotice_ImageData";
            this._usersNoticeImageNamePhotoEdit.FileNameColumnName = "UsersNotice_ImageName";
            this._usersNoticeImageNamePhotoEdit.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this._usersNoticeImageNamePhotoEdit.Location = new System.Drawing.Point(424, 170);
            this._usersNoticeImageNamePhotoEdit.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._usersNoticeImageNamePhotoEdit.MaxLength = 32767;
            this._usersNoticeImageNamePhotoEdit.MinimumSize = new System.Drawing.Size(175, 23);
            this._usersNoticeImageNamePhotoEdit.MultiLine = false;
            this._usersNoticeImageNamePhotoEdit.Name = "_usersNoticeImageNamePhotoEdit";
            this._usersNoticeImageNamePhotoEdit.NeedFill = false;
            this._usersNoticeImageNamePhotoEdit.ReadOnly = false;
            this._usersNoticeImageNamePhotoEdit.Size = new System.Drawing.Size(400, 23);
            this._usersNoticeImageNamePhotoEdit.TabIndex = 13;
            this._usersNoticeImageNamePhotoEdit.Value = "";
            // 
            // realtyGoogleMapEditControl1
            // 
            this.realtyGoogleMapEditControl1.Caption = "На карте";
            this.realtyGoogleMapEditControl1.CaptionWidth = 150;
            this.realtyGoogleMapEditControl1.ColumnName = "Coordinates";
            this.realtyGoogleMapEditControl1.ColumnRusName = "На карте";
            this.realtyGoogleMapEditControl1.ControlTabStop = true;
            this.realtyGoogleMapEditControl1.FilterOperation = velvoVik.DorlarenFilterOperation.In;
            this.realtyGoogleMapEditControl1.Location = new System.Drawing.Point(7, 170);
            this.realtyGoogleMapEditControl1.MaximumSize = new System.Drawing.Size(9999999, 23);
            this.realtyGoogleMapEditControl1.MaxLength = 32767;
            this.realtyGoogleMapEditControl1.MultiLine = false;
            this.realtyGoogleMapEditControl1.Name = "realtyGoogleMapEditControl1";
            this.realtyGoogleMapEditControl1.NeedFill = false;
            this.realtyGoogleMapEditControl1.ReadOnly = false;
            this.realtyGoogleMapEditControl1.Size = new System.Drawing.Size(400, 23);
            this.realtyGoogleMapEditControl1.TabIndex = 6;
            this.realtyGoogleMapEditControl1.Value = "";
            // 
            // EditFormRubr100080
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(862, 408);
            this.Name = "EditFormRubr100080";
            this._gbEdit.ResumeLayout(false);
            this._dialogPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
