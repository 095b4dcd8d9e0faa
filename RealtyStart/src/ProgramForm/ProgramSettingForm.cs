/*
 * Shows a settings dialog where the user sees the database structure and program versions, edits
 * the USD and EUR rates and the auto-check interval, and starts structure or data reloads. The
 * constructor fills the controls from RealtyManager.Instance.Computer after InitializeComponent
 * has created them, and each button handler then works on that same shared manager singleton.
 * Handlers that change what the caller may have loaded set a flag, which the caller reads through
 * NeedRefreshData once the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RealtyCommon;
using RealtyCommon.Forms;
using RealtyManagers;
using velvoVik;
using velvoVik.Buttons;
using velvoVik.Editors;
using velvoVik.Forms;
using velvoVik.Panels;
using RealtyStart.Properties;

namespace RealtyStart.ProgramForm
{
    /// <summary>
    /// _dialogPanel, _bottomPanel and the PressEscape hook are not declared in this class, so they
    /// come from RealtyDialogForm.
    /// </summary>
    public class ProgramSettingForm : RealtyDialogForm
    {
        #region - Private Fields -

        /// <summary>
        /// Set by the two structure handlers and the rate save. The full data reload and the
        /// interval save leave it as it was.
        /// </summary>
        private bool _needRefreshData;

        #endregion

        #region - Properties -

        /// <summary>
        /// True once the user confirmed a structure update or saved the rates. It is only ever set,
        /// never reset, while the dialog is open.
        /// </summary>
        public bool NeedRefreshData
        {
            get { return _needRefreshData; }
        }

        #endregion

        #region - .Ctor -

        public ProgramSettingForm()
        {
            // Must come first, because the control fields are null until InitializeComponent
            // creates them and the assignments below would throw.
            InitializeComponent();

            _usdCursNumberBox.ValueDecimal = RealtyManager.Instance.Computer.USDCurs;
            _eurCursNumberBox.ValueDecimal = RealtyManager.Instance.Computer.EURCurs;
            _autoCheckUpdateCheckBox.Checked = RealtyManager.Instance.Computer.AutoUpdateCheck;
            _autoCheckUpdateIntervalNumberBox.ValueInt = RealtyManager.Instance.Computer.AutoUpdateInterval;
            // Mirrors the checkbox state at load time, since setting Checked here may come before
            // the CheckedChanged handler would apply it.
            _autoCheckUpdateIntervalNumberBox.ReadOnly = !_autoCheckUpdateCheckBox.Checked;
            _dbVersionLabel.Text = RealtyManager.Instance.Computer.BaseVersion.ToString();
            _programVersionLabel.Text = RealtyCommonFunction.GetProgramVersion();
            _needRefreshData = false;
        }

        #endregion

        #region - Private Methods -

        private void _updateBaseButton_Click(object sender, EventArgs e)
        {
            if(DorlarenMessageBox.ShowQuestion(this, "Вы действительно хотите обновить структуру базы данных? Это может занять несколько минут.") ==
                DialogResult.Yes)
            {
                // The false argument asks for an update of the structure; the handler below passes
                // true for a full reload from the server. The flag is set after the call returns,
                // whatever the update did.
                DorlarenProcessDataManager.Instance.DoWork(this, RealtyManager.Instance.DBGetUpdate, false);
                _needRefreshData = true;
            }
        }

        /// <summary>
        /// Same flow as the handler above. A No answer changes nothing, including the flag.
        /// </summary>
        private void _updateBaseAllButton_Click(object sender, EventArgs e)
        {
            if(DorlarenMessageBox.ShowQuestion(this, "Вы действительно хотите перезагрузить с сервера структуру базы данных? Это может занять несколько минут.") ==
                DialogResult.Yes)
            {
                DorlarenProcessDataManager.Instance.DoWork(this, RealtyManager.Instance.DBGetUpdate, true);
                _needRefreshData = true;
            }
        }

        private void _updateDataAll_Click(object sender, EventArgs e)
        {
            if(DorlarenMessageBox.ShowQuestion(this, "Вы действительно хотите загрузить с сервера данные? Это может занять несколько минут.") ==
                DialogResult.Yes)
            {
                // Runs in the background on the start form rather than this dialog, so the reload
                // keeps going after the dialog closes. A false return means a reload is already
                // running and nothing new was started; the flag stays unchanged in that case.
                if(!DorlarenProcessDataManager.Instance.DoWorkAsync(StartForm.Instance, "Полное обновление данных", StartForm.Instance.UpdateBegin, StartForm.Instance.UpdateEnd, RealtyManager.Instance.NoticeGetUpdate, true))
                {
                    // The warning is owned by this dialog, although the background work belongs to
                    // StartForm.
                    DorlarenMessageBox.ShowWarning(this, "Загрузка данных уже идёт!!!");
                }
            }
        }

        private void _saveCursButton_Click(object sender, EventArgs e)
        {
            // Both rates go in at once, then are persisted by a separate call; changing only the
            // in-memory value would not survive a restart.
            RealtyManager.Instance.Computer.SetCurs(_usdCursNumberBox.ValueDecimal, _eurCursNumberBox.ValueDecimal);
            RealtyManager.Instance.ComputerSaveCurs();
            _needRefreshData = true;
        }

        private void _saveIntervalButton_Click(object sender, EventArgs e)
        {
            // The interval is saved even when the checkbox is off; the number box keeps it within
            // 1 to 60 minutes.
            RealtyManager.Instance.ComputerSaveUpdateProperties(_autoCheckUpdateCheckBox.Checked, _autoCheckUpdateIntervalNumberBox.ValueInt);
        }

        private void _autoCheckUpdateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Locking only stops editing and keeps the value, so unchecking and rechecking shows
            // the same interval.
            _autoCheckUpdateIntervalNumberBox.ReadOnly = !_autoCheckUpdateCheckBox.Checked;
        }

        /// <summary>
        /// Routes Escape through the close button so both paths end the same way.
        /// </summary>
        protected override void PressEscape()
        {
            _exitButton.PerformClick();
        }

        private void _exitButton_Click(object sender, EventArgs e)
        {
            // Cancel is the result whether or not anything was saved, so callers learn about
            // changes from NeedRefreshData rather than from DialogResult.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region - Windows Forme Designar generated code -

        private IContainer components;
        private DorlarenButton _exitButton;
        private DorlarenGroupBox _dataGroup;
        private DorlarenGroupBox _dbGroup;
        private CheckBox _autoCheckUpdateCheckBox;
        private DorlarenNumberBox _autoCheckUpdateIntervalNumberBox;
        private DorlarenButton _updateBaseButton;
        private DorlarenGroupBox _cursGroup;
        private DorlarenNumberBox _usdCursNumberBox;
        private DorlarenNumberBox _eurCursNumberBox;
        private Label _dbVersionLabel;
        private Label label1;
        private DorlarenButton _saveIntervalButton;
        private DorlarenButton _saveCursButton;
        private DorlarenButton _updateBaseAllButton;
        private DorlarenButton _updateDataAllButton;
        private Label _programVersionLabel;
        private Label label3;

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form dispose its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on every container while sizes and docks are set, so positions are
        /// worked out once on resume. The three groups dock to the top of _dialogPanel in the
        /// reverse of the order they are added, which puts data first, then application, then
        /// rates, as their Locations show. In the decimal arrays the last element holds the scale:
        /// 65536 means scale 1, so a step of 1 becomes 0.1 for the rate boxes, and -1 in the first
        /// three parts makes decimal.MaxValue their upper bound.
        /// </summary>
        private void InitializeComponent()
        {
            this._exitButton = new velvoVik.Buttons.DorlarenButton();
            this._dataGroup = new velvoVik.Panels.DorlarenGroupBox();
            this._updateDataAllButton = new velvoVik.Buttons.DorlarenButton();
            this._saveIntervalButton = new velvoVik.Buttons.DorlarenButton();
            this._autoCheckUpdateCheckBox = new System.Windows.Forms.CheckBox();
            this._autoCheckUpdateIntervalNumberBox = new velvoVik.Editors.DorlarenNumberBox();
            this._updateBaseButton = new velvoVik.Buttons.DorlarenButton();
            this._dbGroup = new velvoVik.Panels.DorlarenGroupBox();
            this._programVersionLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this._updateBaseAllButton = new velvoVik.Buttons.DorlarenButton();
            this._dbVersionLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this._cursGroup = new velvoVik.Panels.DorlarenGroupBox();
            this._saveCursButton = new velvoVik.Buttons.DorlarenButton();
            this._eurCursNumberBox = new velvoVik.Editors.DorlarenNumberBox();
            this._usdCursNumberBox = new velvoVik.Editors.DorlarenNumberBox();
            this._dialogPanel.SuspendLayout();
            this._bottomPanel.SuspendLayout();
            this._dataGroup.SuspendLayout();
            this._dbGroup.SuspendLayout();
            this._cursGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dialogPanel
            // 
            
            this._dialogPanel.Controls.Add(this._cursGroup);
            this._dialogPanel.Controls.Add(this._dbGroup);
            this._dialogPanel.Controls.Add(this._dataGroup);
            this._dialogPanel.Size = new System.Drawing.Size(558, 272);
            // 
            // _bottomPanel
            // 
            
            this._bottomPanel.Controls.Add(this._exitButton);
            this._bottomPanel.Location = new System.Drawing.Point(12, 284);
            this._bottomPanel.Size = new System.Drawing.Size(558, 35);
            // 
            // _exitButton
            // 
            this._exitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._exitButton.BackColor = System.Drawing.Color.Transparent;
            this._exitButton.ButtonImage = global::RealtyStart.Properties.Resources.delete2;
            this._exitButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._exitButton.ButtonText = "Закрыть";
            this._exitButton.ButtonTextLocation = new System.Drawing.Point(21, 5);
            this._exitButton.IsPressed = false;
            this._exitButton.Location = new System.Drawing.Point(478, 12);
            this._exitButton.Name = "_exitButton";
            this._exitButton.NeedDisposeImageWhenDisposeButton = true;
            this._exitButton.Size = new System.Drawing.Size(80, 23);
            this._exitButton.TabIndex = 101;
            this._exitButton.TabStop = true;
            this._exitButton.Click += new System.EventHandler(this._exitButton_Click);
            // 
            // _dataGroup
            // 
            this._dataGroup.BackColor = System.Drawing.Color.FromArgb(235, 238, 242);
            this._dataGroup.Caption = "Данные";
            this._dataGroup.Controls.Add(this._updateDataAllButton);
            this._dataGroup.Controls.Add(this._saveIntervalButton);
            this._dataGroup.Controls.Add(this._autoCheckUpdateCheckBox);
            this._dataGroup.Controls.Add(this._autoCheckUpdateIntervalNumberBox);
            this._dataGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this._dataGroup.Location = new System.Drawing.Point(2, 2);
            this._dataGroup.Name = "_dataGroup";
            this._dataGroup.NeedBottom = false;
            this._dataGroup.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this._dataGroup.Size = new System.Drawing.Size(554, 81);
            this._dataGroup.TabIndex = 3;
            // 
            // _updateDataAllButton
            // 
            this._updateDataAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._updateDataAllButton.BackColor = System.Drawing.Color.Transparent;
            this._updateDataAllButton.ButtonImage = global::RealtyStart.Properties.Resources.download;
            this._updateDataAllButton.ButtonImageRectangle = new System.Drawing.Rectangle(150, 4, 32, 32);
            this._updateDataAllButton.ButtonText = "Полная перезагрузка всех объявлений";
            this._updateDataAllButton.ButtonTextLocation = new System.Drawing.Point(185, 12);
            this._updateDataAllButton.IsPressed = false;
            this._updateDataAllButton.Location = new System.Drawing.Point(5, 39);
            this._updateDataAllButton.Name = "_updateDataAllButton";
            this._updateDataAllButton.NeedDisposeImageWhenDisposeButton = true;
            this._updateDataAllButton.Size = new System.Drawing.Size(541, 38);
            this._updateDataAllButton.TabIndex = 33;
            this._updateDataAllButton.TabStop = true;
            this._updateDataAllButton.Click += new System.EventHandler(this._updateDataAll_Click);
            // 
            // _saveIntervalButton
            // 
            this._saveIntervalButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._saveIntervalButton.BackColor = System.Drawing.Color.Transparent;
            this._saveIntervalButton.ButtonImage = global::RealtyStart.Properties.Resources.disk_blue;
            this._saveIntervalButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._saveIntervalButton.ButtonText = "Сохранить";
            this._saveIntervalButton.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._saveIntervalButton.IsPressed = false;
            this._saveIntervalButton.Location = new System.Drawing.Point(466, 13);
            this._saveIntervalButton.Name = "_saveIntervalButton";
            this._saveIntervalButton.NeedDisposeImageWhenDisposeButton = true;
            this._saveIntervalButton.Size = new System.Drawing.Size(80, 23);
            this._saveIntervalButton.TabIndex = 23;
            this._saveIntervalButton.TabStop = true;
            this._saveIntervalButton.Click += new System.EventHandler(this._saveIntervalButton_Click);
            // 
            // _autoCheckUpdateCheckBox
            // 
            this._autoCheckUpdateCheckBox.AutoSize = true;
            this._autoCheckUpdateCheckBox.Location = new System.Drawing.Point(6, 16);
            this._autoCheckUpdateCheckBox.Name = "_autoCheckUpdateCheckBox";
            this._autoCheckUpdateCheckBox.Size = new System.Drawing.Size(278, 17);
            this._autoCheckUpdateCheckBox.TabIndex = 21;
            this._autoCheckUpdateCheckBox.Text = "Автоматически проверять наличие новых данных";
            this._autoCheckUpdateCheckBox.UseVisualStyleBackColor = true;
            this._autoCheckUpdateCheckBox.CheckedChanged += new System.EventHandler(this._autoCheckUpdateCheckBox_CheckedChanged);
            // 
            // _autoCheckUpdateIntervalNumberBox
            // 
            this._autoCheckUpdateIntervalNumberBox.CanBeNull = false;
            this._autoCheckUpdateIntervalNumberBox.Caption = "Интервал (мин.)";
            this._autoCheckUpdateIntervalNumberBox.CaptionWidth = 100;
            this._autoCheckUpdateIntervalNumberBox.ControlTabStop = true;
            this._autoCheckUpdateIntervalNumberBox.Location = new System.Drawing.Point(287, 13);
            this._autoCheckUpdateIntervalNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._autoCheckUpdateIntervalNumberBox.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this._autoCheckUpdateIntervalNumberBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._autoCheckUpdateIntervalNumberBox.Name = "_autoCheckUpdateIntervalNumberBox";
            this._autoCheckUpdateIntervalNumberBox.NeedFill = false;
            this._autoCheckUpdateIntervalNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Int;
            this._autoCheckUpdateIntervalNumberBox.ReadOnly = false;
            this._autoCheckUpdateIntervalNumberBox.Size = new System.Drawing.Size(171, 23);
            this._autoCheckUpdateIntervalNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._autoCheckUpdateIntervalNumberBox.TabIndex = 22;
            // 
            // _updateBaseButton
            // 
            this._updateBaseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._updateBaseButton.BackColor = System.Drawing.Color.Transparent;
            this._updateBaseButton.ButtonImage = global::RealtyStart.Properties.Resources.download;
            this._updateBaseButton.ButtonImageRectangle = new System.Drawing.Rectangle(140, 4, 32, 32);
            this._updateBaseButton.ButtonText = "Обновление версии структуры базы данных";
            this._updateBaseButton.ButtonTextLocation = new System.Drawing.Point(175, 12);
            this._updateBaseButton.IsPressed = false;
            this._updateBaseButton.Location = new System.Drawing.Point(6, 45);
            this._updateBaseButton.Name = "_updateBaseButton";
            this._updateBaseButton.NeedDisposeImageWhenDisposeButton = true;
            this._updateBaseButton.Size = new System.Drawing.Size(541, 38);
            this._updateBaseButton.TabIndex = 31;
            this._updateBaseButton.TabStop = true;
            this._updateBaseButton.Click += new System.EventHandler(this._updateBaseButton_Click);
            // 
            // _dbGroup
            // 
            this._dbGroup.BackColor = System.Drawing.Color.FromArgb(235, 238, 242);
            this._dbGroup.Caption = "Приложение";
            this._dbGroup.Controls.Add(this._programVersionLabel);
            this._dbGroup.Controls.Add(this.label3);
            this._dbGroup.Controls.Add(this._updateBaseAllButton);
            this._dbGroup.Controls.Add(this._dbVersionLabel);
            this._dbGroup.Controls.Add(this.label1);
            this._dbGroup.Controls.Add(this._updateBaseButton);
            this._dbGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this._dbGroup.Location = new System.Drawing.Point(2, 83);
            this._dbGroup.Name = "_dbGroup";
            this._dbGroup.NeedBottom = false;
            this._dbGroup.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this._dbGroup.Size = new System.Drawing.Size(554, 130);
            this._dbGroup.TabIndex = 4;
            // 
            // _programVersionLabel
            // 
            this._programVersionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._programVersionLabel.AutoSize = true;
            this._programVersionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._programVersionLabel.ForeColor = System.Drawing.Color.Red;
            this._programVersionLabel.Location = new System.Drawing.Point(382, 19);
            this._programVersionLabel.Name = "_programVersionLabel";
            this._programVersionLabel.Size = new System.Drawing.Size(20, 24);
            this._programVersionLabel.TabIndex = 34;
            this._programVersionLabel.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(264, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Версия приложения:";
            // 
            // _updateBaseAllButton
            // 
            this._updateBaseAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._updateBaseAllButton.BackColor = System.Drawing.Color.Transparent;
            this._updateBaseAllButton.ButtonImage = global::RealtyStart.Properties.Resources.download;
            this._updateBaseAllButton.ButtonImageRectangle = new System.Drawing.Rectangle(85, 4, 32, 32);
            this._updateBaseAllButton.ButtonText = "Полная перезагрузка структуры базы данных до последней версии ";
            this._updateBaseAllButton.ButtonTextLocation = new System.Drawing.Point(120, 12);
            this._updateBaseAllButton.IsPressed = false;
            this._updateBaseAllButton.Location = new System.Drawing.Point(6, 86);
            this._updateBaseAllButton.Name = "_updateBaseAllButton";
            this._updateBaseAllButton.NeedDisposeImageWhenDisposeButton = true;
            this._updateBaseAllButton.Size = new System.Drawing.Size(541, 38);
            this._updateBaseAllButton.TabIndex = 32;
            this._updateBaseAllButton.TabStop = true;
            this._updateBaseAllButton.Click += new System.EventHandler(this._updateBaseAllButton_Click);
            // 
            // _dbVersionLabel
            // 
            this._dbVersionLabel.AutoSize = true;
            this._dbVersionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._dbVersionLabel.ForeColor = System.Drawing.Color.Red;
            this._dbVersionLabel.Location = new System.Drawing.Point(179, 19);
            this._dbVersionLabel.Name = "_dbVersionLabel";
            this._dbVersionLabel.Size = new System.Drawing.Size(20, 24);
            this._dbVersionLabel.TabIndex = 25;
            this._dbVersionLabel.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Версия структуры базы данных:";
            // 
            // _cursGroup
            // 
            this._cursGroup.BackColor = System.Drawing.Color.FromArgb(235, 238, 242);
            this._cursGroup.Caption = "Курсы валют";
            this._cursGroup.Controls.Add(this._saveCursButton);
            this._cursGroup.Controls.Add(this._eurCursNumberBox);
            this._cursGroup.Controls.Add(this._usdCursNumberBox);
            this._cursGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this._cursGroup.Location = new System.Drawing.Point(2, 213);
            this._cursGroup.Name = "_cursGroup";
            this._cursGroup.NeedBottom = false;
            this._cursGroup.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this._cursGroup.Size = new System.Drawing.Size(554, 53);
            this._cursGroup.TabIndex = 5;
            // 
            // _saveCursButton
            // 
            this._saveCursButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._saveCursButton.BackColor = System.Drawing.Color.Transparent;
            this._saveCursButton.ButtonImage = global::RealtyStart.Properties.Resources.disk_blue;
            this._saveCursButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._saveCursButton.ButtonText = "Сохранить";
            this._saveCursButton.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._saveCursButton.IsPressed = false;
            this._saveCursButton.Location = new System.Drawing.Point(466, 19);
            this._saveCursButton.Name = "_saveCursButton";
            this._saveCursButton.NeedDisposeImageWhenDisposeButton = true;
            this._saveCursButton.Size = new System.Drawing.Size(80, 23);
            this._saveCursButton.TabIndex = 43;
            this._saveCursButton.TabStop = true;
            this._saveCursButton.Click += new System.EventHandler(this._saveCursButton_Click);
            // 
            // _eurCursNumberBox
            // 
            this._eurCursNumberBox.CanBeNull = false;
            this._eurCursNumberBox.Caption = "EUR";
            this._eurCursNumberBox.CaptionWidth = 40;
            this._eurCursNumberBox.ControlTabStop = true;
            this._eurCursNumberBox.Location = new System.Drawing.Point(268, 19);
            this._eurCursNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._eurCursNumberBox.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this._eurCursNumberBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._eurCursNumberBox.Name = "_eurCursNumberBox";
            this._eurCursNumberBox.NeedFill = false;
            this._eurCursNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._eurCursNumberBox.ReadOnly = false;
            this._eurCursNumberBox.Size = new System.Drawing.Size(190, 23);
            this._eurCursNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this._eurCursNumberBox.TabIndex = 42;
            // 
            // _usdCursNumberBox
            // 
            this._usdCursNumberBox.CanBeNull = false;
            this._usdCursNumberBox.Caption = "USD";
            this._usdCursNumberBox.CaptionWidth = 40;
            this._usdCursNumberBox.ControlTabStop = true;
            this._usdCursNumberBox.Location = new System.Drawing.Point(6, 19);
            this._usdCursNumberBox.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._usdCursNumberBox.MaxValue = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this._usdCursNumberBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._usdCursNumberBox.Name = "_usdCursNumberBox";
            this._usdCursNumberBox.NeedFill = false;
            this._usdCursNumberBox.NumberBoxType = velvoVik.DorlarenNumberBoxType.Decimal;
            this._usdCursNumberBox.ReadOnly = false;
            this._usdCursNumberBox.Size = new System.Drawing.Size(190, 23);
            this._usdCursNumberBox.Step = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this._usdCursNumberBox.TabIndex = 41;
            // 
            // ProgramSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 331);
            this.DoubleBuffered = true;
            this.Name = "ProgramSettingForm";
            this.Text = "Настройка программы";
            this._dialogPanel.ResumeLayout(false);
            this._bottomPanel.ResumeLayout(false);
            this._dataGroup.ResumeLayout(false);
            this._dataGroup.PerformLayout();
            this._dbGroup.ResumeLayout(false);
            this._dbGroup.PerformLayout();
            this._cursGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
