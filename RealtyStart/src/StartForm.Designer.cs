using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using velvoVik;
using velvoVik.Panels;
using velvoVik.Grid;
using velvoVik.Editors;
using velvoVik.Buttons;
using velvoVik.Navigations;

using RealtyManagers;
using RealtyManagers.Setting;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.FormCollection.FormEdit;
using RealtyStart.CommonForms;

namespace RealtyStart
{
    partial class StartForm
    {
        /// <summary>
        /// Таблица объявлений
        /// </summary>
        private DorlarenDataTable _noticeTable;
        /// <summary>
        /// Текущая рубрика для просмотра
        /// </summary>
        private RealtyManagers.Setting.RubricaCollection.RealtyRubricaItem _rubrica;
        /// <summary>
        /// Таблица объявлений
        /// </summary>
        private DorlarenDataTable _usersNoticeTable;

        private System.ComponentModel.IContainer components = null;

        private DorlarenNavigationControl _navigationControl;
        private RealtyStart.Controls.GeneralControl _generalControl;
        private DorlarenPanel _noticePanel;
        private DorlarenGridVirtual _noticeGrid;
        private DorlarenGroupBox _noticeDopInfoGroupBox;
        private DorlarenTabControl _noticeTabControl;
        private DorlarenPanel _usersNoticePanel;
        private DorlarenGridVirtual _usersNoticeGrid;
        private DorlarenPanel _usersNoticePanelControl;
        private DorlarenFlatButton _usersNoticeDoubleButton;
        private DorlarenFlatButton _usersNoticeCancelButton;
        private DorlarenFlatButton _usersNoticeSendButton;
        private DorlarenFlatButton _usersNoticeDeleteButton;
        private DorlarenFlatButton _usersNoticeViewButton;
        private DorlarenFlatButton _usersNoticeChangeButton;
        private DorlarenFlatButton _usersNoticeAddButton;
        private DorlarenFlatButton _usersNoticeRefreshButton;
        private DorlarenPanel _generalPanel;
        private DorlarenGridVirtualHeader _noticeGridVirtualHeader;
        private DorlarenGridVirtualHeader _usersNoticeGridVirtualHeader1;
        private Splitter splitter1;
        private Splitter splitter2;
        private DorlarenPanel dorlarenPanel1;
        private DorlarenPanel dorlarenPanel2;
        private DorlarenButton _complaintBtn;
        private DorlarenRichTextBox _noticeRichTextBox;
        private ToolStripMenuItem _profileToolStripMenuItem;
        private ToolStripMenuItem _changeUserToolStripMenuItem;
        private ToolStripMenuItem _userSettingsToolStripMenuItem;
        private ToolStripSeparator _toolStripSeparator3;
        private ToolStripMenuItem _exitToolStripMenuItem;
        private ToolStripMenuItem оплатаToolStripMenuItem;
        private ToolStripMenuItem _payToolStripMenuItem;
        private ToolStripMenuItem _checkPayStateStripMenuItem;
        private ToolStripMenuItem _reportToolStripMenuItem;
        private ToolStripMenuItem _fullDataXlsExportToolStripMenuItem;
        private ToolStripMenuItem _fullDataTxtExportToolStripMenuItem;
        private ToolStripSeparator _toolStripSeparator5;
        private ToolStripMenuItem _shortDataXlsExportToolStripMenuItem;
        private ToolStripMenuItem _shortDataTxtExportToolStripMenuItem;
        private ToolStripMenuItem рассылкаToolStripSubMenuItem;
        private ToolStripMenuItem _subscriptionToolStripMenuItem;
        private ToolStripMenuItem _subscriptionManagementToolStripMenuItem;
        private ToolStripMenuItem _notepadToolStripMenuItem;
        private ToolStripMenuItem _addToNotepadToolStripMenuItem;
        private ToolStripMenuItem _openNotepadToolStripMenuItem;
        private ToolStripMenuItem _additionToolStripMenuItem;
        private ToolStripMenuItem _staticAndDynamicToolStripMenuItem;
        private ToolStripMenuItem _archToolStripMenuItem;
        private ToolStripMenuItem _workInRealtyToolStripMenuItem;
        private ToolStripMenuItem _serviceToolStripMenuItem;
        private ToolStripMenuItem _settingsToolStripMenuItem;
        private ToolStripMenuItem _helpToolStripMenuItem;
        private ToolStripMenuItem _sendMessageToolStripMenuItem;
        private ToolStripMenuItem _infoToolStripMenuItem;
        private ToolStripSeparator _toolStripSeparator2;
        private ToolStripMenuItem _aboutToolStripMenuItem;
        private ToolStripMenuItem _getUpdateToolStripMenuItem;
        private ToolStripLabel _countToolStripLabel;
        private ToolStripLabel _infoToolStripLabel;
        private MenuStrip _mainMenuStrip;
        private DorlarenFlatButton _usersNoticeAutoFillButton;
        private ToolStripMenuItem _fullDataHtmlExportToolStripMenuItem;
        private ToolStripMenuItem _shortDataHtmlExportToolStripMenuItem;

        /// <summary>
        /// Очистка данных
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            DorlarenCommonFunction.DisposeObject(_formPhoto);
            DorlarenCommonFunction.DisposeObject(_formGoogle);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void GeneralSet()
        {
            _generalControl.SetData();
        }

        private void GeneralClear()
        {
            
        }

        /// <summary>
        /// Создание главной формы
        /// </summary>
        private void InitializeComponent()
        {
            this._navigationControl = new DorlarenNavigationControl();
            this._noticePanel = new DorlarenPanel();
            this.dorlarenPanel2 = new DorlarenPanel();
            this._noticeGrid = new DorlarenGridVirtual();
            this._noticeGridVirtualHeader = new DorlarenGridVirtualHeader();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.dorlarenPanel1 = new DorlarenPanel();
            this._noticeDopInfoGroupBox = new DorlarenGroupBox();
            this._noticeRichTextBox = new DorlarenRichTextBox();
            this._noticeTabControl = new DorlarenTabControl();
            this._usersNoticePanel = new DorlarenPanel();
            this._usersNoticeGrid = new DorlarenGridVirtual();
            this._usersNoticeGridVirtualHeader1 = new DorlarenGridVirtualHeader();
            this._usersNoticePanelControl = new DorlarenPanel();
            this._usersNoticeAutoFillButton = new DorlarenFlatButton();
            this._usersNoticeDoubleButton = new DorlarenFlatButton();
            this._usersNoticeCancelButton = new DorlarenFlatButton();
            this._usersNoticeSendButton = new DorlarenFlatButton();
            this._usersNoticeDeleteButton = new DorlarenFlatButton();
            this._usersNoticeViewButton = new DorlarenFlatButton();
            this._usersNoticeChangeButton = new DorlarenFlatButton();
            this._usersNoticeAddButton = new DorlarenFlatButton();
            this._usersNoticeRefreshButton = new DorlarenFlatButton();
            this._generalPanel = new DorlarenPanel();
            this._generalControl = new RealtyStart.Controls.GeneralControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this._profileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._changeUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._userSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this._exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.оплатаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._payToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._checkPayStateStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._fullDataXlsExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._fullDataTxtExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._fullDataHtmlExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this._shortDataXlsExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._shortDataTxtExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._shortDataHtmlExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.рассылкаToolStripSubMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._subscriptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._subscriptionManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._notepadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._addToNotepadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._openNotepadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._additionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._staticAndDynamicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._archToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._workInRealtyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._serviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._sendMessageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this._aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._getUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._countToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this._infoToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this._mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this._complaintBtn = new velvoVik.Buttons.DorlarenButton();
            this._noticePanel.SuspendLayout();
            this.dorlarenPanel2.SuspendLayout();
            this.dorlarenPanel1.SuspendLayout();
            this._noticeDopInfoGroupBox.SuspendLayout();
            this._usersNoticePanel.SuspendLayout();
            this._usersNoticePanelControl.SuspendLayout();
            this._generalPanel.SuspendLayout();
            this._mainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // _navigationControl
            // 
            this._navigationControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(113)))), ((int)(((byte)(117)))));
            this._navigationControl.BorderColor = System.Drawing.Color.Black;
            this._navigationControl.Dock = System.Windows.Forms.DockStyle.Left;
            this._navigationControl.DrawBottom = false;
            this._navigationControl.DrawLeft = false;
            this._navigationControl.DrawRight = true;
            this._navigationControl.DrawTop = false;
            this._navigationControl.Location = new System.Drawing.Point(0, 26);
            this._navigationControl.MinimumSize = new System.Drawing.Size(120, 0);
            this._navigationControl.Name = "_navigationControl";
            this._navigationControl.Padding = new System.Windows.Forms.Padding(1);
            this._navigationControl.Size = new System.Drawing.Size(278, 640);
            this._navigationControl.TabIndex = 0;
            this._navigationControl.DorlarenNavigationControlChanged += new velvoVik.Navigations.DorlarenNavigationControl.DorlarenNavigationControlChangedEvent(this._navigationControl_DorlarenNavigationControlChanged);
            // 
            // _noticePanel
            // 
            this._noticePanel.BorderColor = System.Drawing.Color.Black;
            this._noticePanel.Controls.Add(this.dorlarenPanel2);
            this._noticePanel.Controls.Add(this.splitter2);
            this._noticePanel.Controls.Add(this.dorlarenPanel1);
            this._noticePanel.Controls.Add(this._noticeTabControl);
            this._noticePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._noticePanel.DrawBottom = false;
            this._noticePanel.DrawLeft = true;
            this._noticePanel.DrawRight = false;
            this._noticePanel.DrawTop = false;
            this._noticePanel.Location = new System.Drawing.Point(279, 26);
            this._noticePanel.Name = "_noticePanel";
            this._noticePanel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this._noticePanel.Size = new System.Drawing.Size(733, 640);
            this._noticePanel.TabIndex = 5;
            this._noticePanel.Visible = false;
            // 
            // dorlarenPanel2
            // 
            this.dorlarenPanel2.BorderColor = System.Drawing.Color.Black;
            this.dorlarenPanel2.Controls.Add(this._noticeGrid);
            this.dorlarenPanel2.Controls.Add(this._noticeGridVirtualHeader);
            this.dorlarenPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dorlarenPanel2.DrawBottom = true;
            this.dorlarenPanel2.DrawLeft = false;
            this.dorlarenPanel2.DrawRight = false;
            this.dorlarenPanel2.DrawTop = false;
            this.dorlarenPanel2.Location = new System.Drawing.Point(1, 30);
            this.dorlarenPanel2.Name = "dorlarenPanel2";
            this.dorlarenPanel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.dorlarenPanel2.Size = new System.Drawing.Size(732, 531);
            this.dorlarenPanel2.TabIndex = 14;
            // 
            // _noticeGrid
            // 
            this._noticeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._noticeGrid.GridNeedSelectColumn = false;
            this._noticeGrid.Location = new System.Drawing.Point(0, 0);
            this._noticeGrid.Name = "_noticeGrid";
            this._noticeGrid.Size = new System.Drawing.Size(732, 507);
            this._noticeGrid.TabIndex = 0;
            this._noticeGrid.GridRowNeeded += new velvoVik.Grid.DorlarenGridVirtual.GridRowNeededEvent(this._noticeGrid_GridRowNeeded);
            this._noticeGrid.GridSortChanged += new velvoVik.Grid.DorlarenGridVirtual.GridSortChangedEvent(this._noticeGrid_GridSortChanged);
            this._noticeGrid.GridColumnInRowClicked += new velvoVik.Grid.DorlarenGridVirtual.GridColumnInRowClickedEvent(this._noticeGrid_GridColumnInRowClicked);
            this._noticeGrid.GridCurentRowChanged += new velvoVik.Grid.DorlarenGridVirtual.GridCurentRowChangedEvent(this._noticeGrid_GridCurentRowChanged);
            // 
            // _noticeGridVirtualHeader
            // 
            this._noticeGridVirtualHeader.BackColor = System.Drawing.SystemColors.ControlLight;
            this._noticeGridVirtualHeader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._noticeGridVirtualHeader.Grid = this._noticeGrid;
            this._noticeGridVirtualHeader.Location = new System.Drawing.Point(0, 507);
            this._noticeGridVirtualHeader.Name = "_noticeGridVirtualHeader";
            this._noticeGridVirtualHeader.Size = new System.Drawing.Size(732, 23);
            this._noticeGridVirtualHeader.TabIndex = 10;
            this._noticeGridVirtualHeader.TabStop = false;
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.White;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(1, 561);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(732, 1);
            this.splitter2.TabIndex = 3;
            this.splitter2.TabStop = false;
            // 
            // dorlarenPanel1
            // 
            this.dorlarenPanel1.BorderColor = System.Drawing.Color.Black;
            this.dorlarenPanel1.Controls.Add(this._noticeDopInfoGroupBox);
            this.dorlarenPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dorlarenPanel1.DrawBottom = false;
            this.dorlarenPanel1.DrawLeft = false;
            this.dorlarenPanel1.DrawRight = false;
            this.dorlarenPanel1.DrawTop = true;
            this.dorlarenPanel1.Location = new System.Drawing.Point(1, 562);
            this.dorlarenPanel1.MinimumSize = new System.Drawing.Size(0, 78);
            this.dorlarenPanel1.Name = "dorlarenPanel1";
            this.dorlarenPanel1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.dorlarenPanel1.Size = new System.Drawing.Size(732, 78);
            this.dorlarenPanel1.TabIndex = 13;
            // 
            // _noticeDopInfoGroupBox
            // 
            this._noticeDopInfoGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(224)))), ((int)(((byte)(231)))));
            this._noticeDopInfoGroupBox.Caption = "Дополнительная информация";
            this._noticeDopInfoGroupBox.Controls.Add(this._noticeRichTextBox);
            this._noticeDopInfoGroupBox.Controls.Add(this._complaintBtn);
            this._noticeDopInfoGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._noticeDopInfoGroupBox.Location = new System.Drawing.Point(0, 1);
            this._noticeDopInfoGroupBox.Name = "_noticeDopInfoGroupBox";
            this._noticeDopInfoGroupBox.NeedBottom = false;
            this._noticeDopInfoGroupBox.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this._noticeDopInfoGroupBox.Size = new System.Drawing.Size(732, 77);
            this._noticeDopInfoGroupBox.TabIndex = 9;
            this._noticeDopInfoGroupBox.Text = "Дополнителная иформация";
            // 
            // _noticeRichTextBox
            // 
            this._noticeRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._noticeRichTextBox.Caption = "";
            this._noticeRichTextBox.CaptionWidth = 4;
            this._noticeRichTextBox.ControlTabStop = true;
            this._noticeRichTextBox.Location = new System.Drawing.Point(5, 20);
            this._noticeRichTextBox.MaxLength = 2147483647;
            this._noticeRichTextBox.Name = "_noticeRichTextBox";
            this._noticeRichTextBox.NeedFill = false;
            this._noticeRichTextBox.ReadOnly = true;
            this._noticeRichTextBox.Size = new System.Drawing.Size(666, 52);
            this._noticeRichTextBox.TabIndex = 1;
            this._noticeRichTextBox.Value = "";
            // 
            // _noticeTabControl
            // 
            this._noticeTabControl.AddButtonImage = global::RealtyStart.Properties.Resources.funnel_add;
            this._noticeTabControl.AddButtonToolTip = "Добавить фильтр";
            this._noticeTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this._noticeTabControl.EditButtonImage = global::RealtyStart.Properties.Resources.funnel_new;
            this._noticeTabControl.EditButtonToolTip = "Редактировать фильтр";
            this._noticeTabControl.FirstButtonImage = global::RealtyStart.Properties.Resources.down;
            this._noticeTabControl.FirstButtonIspressed = false;
            this._noticeTabControl.FirstButtonToolTip = "Только выделенные";
            this._noticeTabControl.Location = new System.Drawing.Point(1, 0);
            this._noticeTabControl.MaximumSize = new System.Drawing.Size(99999, 30);
            this._noticeTabControl.MinimumSize = new System.Drawing.Size(0, 30);
            this._noticeTabControl.Name = "_noticeTabControl";
            this._noticeTabControl.NeedDisposeTabPages = true;
            this._noticeTabControl.Size = new System.Drawing.Size(732, 30);
            this._noticeTabControl.TabIndex = 12;
            this._noticeTabControl.ToDoButtonImage = global::RealtyStart.Properties.Resources.mail_add;
            this._noticeTabControl.ToDoButtonToolTip = "Подписаться на рассылку по текущему фильтру";
            this._noticeTabControl.DorlarenTabControlChanged += new velvoVik.Navigations.DorlarenTabControl.DorlarenTabControlEvent(this._noticeTabControl_DorlarenTabControlChanged);
            this._noticeTabControl.DorlarenTabControlEdit += new velvoVik.Navigations.DorlarenTabControl.DorlarenTabControlEvent(this._noticeTabControl_DorlarenTabControlEdit);
            this._noticeTabControl.DorlarenTabControlAddTab += new velvoVik.Navigations.DorlarenTabControl.DorlarenTabControlEvent(this._noticeTabControl_DorlarenTabControlAddTab);
            this._noticeTabControl.DorlarenTabControlFirstButtonClick += new velvoVik.Navigations.DorlarenTabControl.DorlarenTabControlButtonClickEvent(this._noticeTabControl_DorlarenTabControlFirstButtonClick);
            this._noticeTabControl.DorlarenTabControlToDoButtonClick += new velvoVik.Navigations.DorlarenTabControl.DorlarenTabControlButtonClickEvent(this._noticeTabControl_DorlarenTabControlToDoButtonClick);
            // 
            // _usersNoticePanel
            // 
            this._usersNoticePanel.BorderColor = System.Drawing.Color.Black;
            this._usersNoticePanel.Controls.Add(this._usersNoticeGrid);
            this._usersNoticePanel.Controls.Add(this._usersNoticeGridVirtualHeader1);
            this._usersNoticePanel.Controls.Add(this._usersNoticePanelControl);
            this._usersNoticePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._usersNoticePanel.DrawBottom = false;
            this._usersNoticePanel.DrawLeft = true;
            this._usersNoticePanel.DrawRight = false;
            this._usersNoticePanel.DrawTop = false;
            this._usersNoticePanel.Location = new System.Drawing.Point(279, 26);
            this._usersNoticePanel.Name = "_usersNoticePanel";
            this._usersNoticePanel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this._usersNoticePanel.Size = new System.Drawing.Size(733, 640);
            this._usersNoticePanel.TabIndex = 0;
            this._usersNoticePanel.Visible = false;
            // 
            // _usersNoticeGrid
            // 
            this._usersNoticeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._usersNoticeGrid.GridNeedSelectColumn = false;
            this._usersNoticeGrid.Location = new System.Drawing.Point(1, 0);
            this._usersNoticeGrid.Name = "_usersNoticeGrid";
            this._usersNoticeGrid.Size = new System.Drawing.Size(611, 617);
            this._usersNoticeGrid.TabIndex = 0;
            this._usersNoticeGrid.GridRowNeeded += new velvoVik.Grid.DorlarenGridVirtual.GridRowNeededEvent(this._usersNoticeGrid_GridRowNeeded);
            this._usersNoticeGrid.GridSortChanged += new velvoVik.Grid.DorlarenGridVirtual.GridSortChangedEvent(this._usersNoticeGrid_GridSortChanged);
            this._usersNoticeGrid.GridRowDoubleClick += new velvoVik.Grid.DorlarenGridVirtual.GridRowDoubleClickEvent(this._usersNoticeGrid_GridRowDoubleClick);
            // 
            // _usersNoticeGridVirtualHeader1
            // 
            this._usersNoticeGridVirtualHeader1.BackColor = System.Drawing.SystemColors.ControlLight;
            this._usersNoticeGridVirtualHeader1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._usersNoticeGridVirtualHeader1.Grid = this._usersNoticeGrid;
            this._usersNoticeGridVirtualHeader1.Location = new System.Drawing.Point(1, 617);
            this._usersNoticeGridVirtualHeader1.Name = "_usersNoticeGridVirtualHeader1";
            this._usersNoticeGridVirtualHeader1.Size = new System.Drawing.Size(611, 23);
            this._usersNoticeGridVirtualHeader1.TabIndex = 14;
            this._usersNoticeGridVirtualHeader1.TabStop = false;
            // 
            // _usersNoticePanelControl
            // 
            this._usersNoticePanelControl.BorderColor = System.Drawing.Color.DimGray;
            this._usersNoticePanelControl.Controls.Add(this._usersNoticeAutoFillButton);
            this._usersNoticePanelControl.Controls.Add(this._usersNoticeDoubleButton);
            this._usersNoticePanelControl.Controls.Add(this._usersNoticeCancelButton);
            this._usersNoticePanelControl.Controls.Add(this._usersNoticeSendButton);
            this._usersNoticePanelControl.Controls.Add(this._usersNoticeDeleteButton);
            this._usersNoticePanelControl.Controls.Add(this._usersNoticeViewButton);
            this._usersNoticePanelControl.Controls.Add(this._usersNoticeChangeButton);
            this._usersNoticePanelControl.Controls.Add(this._usersNoticeAddButton);
            this._usersNoticePanelControl.Controls.Add(this._usersNoticeRefreshButton);
            this._usersNoticePanelControl.Dock = System.Windows.Forms.DockStyle.Right;
            this._usersNoticePanelControl.DrawBottom = false;
            this._usersNoticePanelControl.DrawLeft = true;
            this._usersNoticePanelControl.DrawRight = false;
            this._usersNoticePanelControl.DrawTop = false;
            this._usersNoticePanelControl.Location = new System.Drawing.Point(612, 0);
            this._usersNoticePanelControl.Name = "_usersNoticePanelControl";
            this._usersNoticePanelControl.Padding = new System.Windows.Forms.Padding(1);
            this._usersNoticePanelControl.Size = new System.Drawing.Size(121, 640);
            this._usersNoticePanelControl.TabIndex = 13;
            // 
            // _usersNoticeAutoFillButton
            // 
            this._usersNoticeAutoFillButton.BackColor = System.Drawing.Color.Transparent;
            this._usersNoticeAutoFillButton.ButtonImage = global::RealtyStart.Properties.Resources.user1_preferences;
            this._usersNoticeAutoFillButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._usersNoticeAutoFillButton.ButtonText = "Автозаполнение";
            this._usersNoticeAutoFillButton.ButtonTextLocation = new System.Drawing.Point(20, 4);
            this._usersNoticeAutoFillButton.IsPressed = false;
            this._usersNoticeAutoFillButton.Location = new System.Drawing.Point(4, 215);
            this._usersNoticeAutoFillButton.Name = "_usersNoticeAutoFillButton";
            this._usersNoticeAutoFillButton.NeedDisposeImageWhenDisposeButton = true;
            this._usersNoticeAutoFillButton.Size = new System.Drawing.Size(113, 24);
            this._usersNoticeAutoFillButton.TabIndex = 8;
            this._usersNoticeAutoFillButton.Click += new System.EventHandler(this._usersNoticeAutoFillButton_Click);
            // 
            // _usersNoticeDoubleButton
            // 
            this._usersNoticeDoubleButton.BackColor = System.Drawing.Color.Transparent;
            this._usersNoticeDoubleButton.ButtonImage = global::RealtyStart.Properties.Resources.index_replace;
            this._usersNoticeDoubleButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._usersNoticeDoubleButton.ButtonText = "Дублировать";
            this._usersNoticeDoubleButton.ButtonTextLocation = new System.Drawing.Point(20, 4);
            this._usersNoticeDoubleButton.IsPressed = false;
            this._usersNoticeDoubleButton.Location = new System.Drawing.Point(4, 189);
            this._usersNoticeDoubleButton.Name = "_usersNoticeDoubleButton";
            this._usersNoticeDoubleButton.NeedDisposeImageWhenDisposeButton = true;
            this._usersNoticeDoubleButton.Size = new System.Drawing.Size(113, 24);
            this._usersNoticeDoubleButton.TabIndex = 7;
            this._usersNoticeDoubleButton.Click += new System.EventHandler(this._usersNoticeDoubleButton_Click);
            // 
            // _usersNoticeCancelButton
            // 
            this._usersNoticeCancelButton.BackColor = System.Drawing.Color.Transparent;
            this._usersNoticeCancelButton.ButtonImage = global::RealtyStart.Properties.Resources.index_down;
            this._usersNoticeCancelButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._usersNoticeCancelButton.ButtonText = "Снять";
            this._usersNoticeCancelButton.ButtonTextLocation = new System.Drawing.Point(20, 4);
            this._usersNoticeCancelButton.IsPressed = false;
            this._usersNoticeCancelButton.Location = new System.Drawing.Point(4, 163);
            this._usersNoticeCancelButton.Name = "_usersNoticeCancelButton";
            this._usersNoticeCancelButton.NeedDisposeImageWhenDisposeButton = true;
            this._usersNoticeCancelButton.Size = new System.Drawing.Size(113, 24);
            this._usersNoticeCancelButton.TabIndex = 6;
            this._usersNoticeCancelButton.Click += new System.EventHandler(this._usersNoticeCancelButton_Click);
            // 
            // _usersNoticeSendButton
            // 
            this._usersNoticeSendButton.BackColor = System.Drawing.Color.Transparent;
            this._usersNoticeSendButton.ButtonImage = global::RealtyStart.Properties.Resources.index_up;
            this._usersNoticeSendButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._usersNoticeSendButton.ButtonText = "Разместить";
            this._usersNoticeSendButton.ButtonTextLocation = new System.Drawing.Point(20, 4);
            this._usersNoticeSendButton.IsPressed = false;
            this._usersNoticeSendButton.Location = new System.Drawing.Point(4, 137);
            this._usersNoticeSendButton.Name = "_usersNoticeSendButton";
            this._usersNoticeSendButton.NeedDisposeImageWhenDisposeButton = true;
            this._usersNoticeSendButton.Size = new System.Drawing.Size(113, 24);
            this._usersNoticeSendButton.TabIndex = 5;
            this._usersNoticeSendButton.Click += new System.EventHandler(this._usersNoticeSendButton_Click);
            // 
            // _usersNoticeDeleteButton
            // 
            this._usersNoticeDeleteButton.BackColor = System.Drawing.Color.Transparent;
            this._usersNoticeDeleteButton.ButtonImage = global::RealtyStart.Properties.Resources.index_delete;
            this._usersNoticeDeleteButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._usersNoticeDeleteButton.ButtonText = "Удалить";
            this._usersNoticeDeleteButton.ButtonTextLocation = new System.Drawing.Point(20, 4);
            this._usersNoticeDeleteButton.IsPressed = false;
            this._usersNoticeDeleteButton.Location = new System.Drawing.Point(4, 111);
            this._usersNoticeDeleteButton.Name = "_usersNoticeDeleteButton";
            this._usersNoticeDeleteButton.NeedDisposeImageWhenDisposeButton = true;
            this._usersNoticeDeleteButton.Size = new System.Drawing.Size(113, 24);
            this._usersNoticeDeleteButton.TabIndex = 4;
            this._usersNoticeDeleteButton.Click += new System.EventHandler(this._usersNoticeDeleteButton_Click);
            // 
            // _usersNoticeViewButton
            // 
            this._usersNoticeViewButton.BackColor = System.Drawing.Color.Transparent;
            this._usersNoticeViewButton.ButtonImage = global::RealtyStart.Properties.Resources.index_view;
            this._usersNoticeViewButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._usersNoticeViewButton.ButtonText = "Просмотр";
            this._usersNoticeViewButton.ButtonTextLocation = new System.Drawing.Point(20, 4);
            this._usersNoticeViewButton.IsPressed = false;
            this._usersNoticeViewButton.Location = new System.Drawing.Point(4, 85);
            this._usersNoticeViewButton.Name = "_usersNoticeViewButton";
            this._usersNoticeViewButton.NeedDisposeImageWhenDisposeButton = true;
            this._usersNoticeViewButton.Size = new System.Drawing.Size(113, 24);
            this._usersNoticeViewButton.TabIndex = 3;
            this._usersNoticeViewButton.Click += new System.EventHandler(this._usersNoticeViewButton_Click);
            // 
            // _usersNoticeChangeButton
            // 
            this._usersNoticeChangeButton.BackColor = System.Drawing.Color.Transparent;
            this._usersNoticeChangeButton.ButtonImage = global::RealtyStart.Properties.Resources.index_new;
            this._usersNoticeChangeButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._usersNoticeChangeButton.ButtonText = "Изменить";
            this._usersNoticeChangeButton.ButtonTextLocation = new System.Drawing.Point(20, 4);
            this._usersNoticeChangeButton.IsPressed = false;
            this._usersNoticeChangeButton.Location = new System.Drawing.Point(4, 59);
            this._usersNoticeChangeButton.Name = "_usersNoticeChangeButton";
            this._usersNoticeChangeButton.NeedDisposeImageWhenDisposeButton = true;
            this._usersNoticeChangeButton.Size = new System.Drawing.Size(113, 24);
            this._usersNoticeChangeButton.TabIndex = 2;
            this._usersNoticeChangeButton.Click += new System.EventHandler(this._usersNoticeChangeButton_Click);
            // 
            // _usersNoticeAddButton
            // 
            this._usersNoticeAddButton.BackColor = System.Drawing.Color.Transparent;
            this._usersNoticeAddButton.ButtonImage = global::RealtyStart.Properties.Resources.index_add;
            this._usersNoticeAddButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._usersNoticeAddButton.ButtonText = "Добавить";
            this._usersNoticeAddButton.ButtonTextLocation = new System.Drawing.Point(20, 4);
            this._usersNoticeAddButton.IsPressed = false;
            this._usersNoticeAddButton.Location = new System.Drawing.Point(4, 33);
            this._usersNoticeAddButton.Name = "_usersNoticeAddButton";
            this._usersNoticeAddButton.NeedDisposeImageWhenDisposeButton = true;
            this._usersNoticeAddButton.Size = new System.Drawing.Size(113, 24);
            this._usersNoticeAddButton.TabIndex = 1;
            this._usersNoticeAddButton.Click += new System.EventHandler(this._usersNoticeAddButton_Click);
            // 
            // _usersNoticeRefreshButton
            // 
            this._usersNoticeRefreshButton.BackColor = System.Drawing.Color.Transparent;
            this._usersNoticeRefreshButton.ButtonImage = global::RealtyStart.Properties.Resources.index_refresh;
            this._usersNoticeRefreshButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._usersNoticeRefreshButton.ButtonText = "Обновить";
            this._usersNoticeRefreshButton.ButtonTextLocation = new System.Drawing.Point(20, 4);
            this._usersNoticeRefreshButton.IsPressed = false;
            this._usersNoticeRefreshButton.Location = new System.Drawing.Point(4, 7);
            this._usersNoticeRefreshButton.Name = "_usersNoticeRefreshButton";
            this._usersNoticeRefreshButton.NeedDisposeImageWhenDisposeButton = true;
            this._usersNoticeRefreshButton.Size = new System.Drawing.Size(113, 24);
            this._usersNoticeRefreshButton.TabIndex = 0;
            this._usersNoticeRefreshButton.Click += new System.EventHandler(this._usersNoticeRefreshButton_Click);
            // 
            // _generalPanel
            // 
            this._generalPanel.BorderColor = System.Drawing.Color.Black;
            this._generalPanel.Controls.Add(this._generalControl);
            this._generalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._generalPanel.DrawBottom = false;
            this._generalPanel.DrawLeft = true;
            this._generalPanel.DrawRight = false;
            this._generalPanel.DrawTop = false;
            this._generalPanel.Location = new System.Drawing.Point(279, 26);
            this._generalPanel.Name = "_generalPanel";
            this._generalPanel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this._generalPanel.Size = new System.Drawing.Size(733, 640);
            this._generalPanel.TabIndex = 0;
            this._generalPanel.Visible = false;
            // 
            // _generalControl
            // 
            this._generalControl.AutoSize = true;
            this._generalControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._generalControl.Location = new System.Drawing.Point(1, 0);
            this._generalControl.Name = "_generalControl";
            this._generalControl.Size = new System.Drawing.Size(732, 640);
            this._generalControl.TabIndex = 2;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.White;
            this.splitter1.Location = new System.Drawing.Point(278, 26);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1, 640);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // _profileToolStripMenuItem
            // 
            this._profileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._changeUserToolStripMenuItem,
            this._userSettingsToolStripMenuItem,
            this._toolStripSeparator3,
            this._exitToolStripMenuItem});
            this._profileToolStripMenuItem.Name = "_profileToolStripMenuItem";
            this._profileToolStripMenuItem.Size = new System.Drawing.Size(64, 22);
            this._profileToolStripMenuItem.Text = "&Профиль";
            // 
            // _changeUserToolStripMenuItem
            // 
            this._changeUserToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.user1_refresh;
            this._changeUserToolStripMenuItem.Name = "_changeUserToolStripMenuItem";
            this._changeUserToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this._changeUserToolStripMenuItem.Text = "Сменить пользователя";
            this._changeUserToolStripMenuItem.Click += new System.EventHandler(this._changeUserToolStripMenuItem_Click);
            // 
            // _userSettingsToolStripMenuItem
            // 
            this._userSettingsToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.user1_preferences;
            this._userSettingsToolStripMenuItem.Name = "_userSettingsToolStripMenuItem";
            this._userSettingsToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this._userSettingsToolStripMenuItem.Text = "Учетные данные пользователя";
            this._userSettingsToolStripMenuItem.Click += new System.EventHandler(this._userSettingsToolStripMenuItem_Click);
            // 
            // _toolStripSeparator3
            // 
            this._toolStripSeparator3.Name = "_toolStripSeparator3";
            this._toolStripSeparator3.Size = new System.Drawing.Size(243, 6);
            // 
            // _exitToolStripMenuItem
            // 
            this._exitToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.shutdown;
            this._exitToolStripMenuItem.Name = "_exitToolStripMenuItem";
            this._exitToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this._exitToolStripMenuItem.Text = "Выход";
            this._exitToolStripMenuItem.Click += new System.EventHandler(this._exitToolStripMenuItem_Click);
            // 
            // оплатаToolStripMenuItem
            // 
            this.оплатаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._payToolStripMenuItem,
            this._checkPayStateStripMenuItem});
            this.оплатаToolStripMenuItem.Name = "оплатаToolStripMenuItem";
            this.оплатаToolStripMenuItem.Size = new System.Drawing.Size(57, 22);
            this.оплатаToolStripMenuItem.Text = "О&плата";
            this.оплатаToolStripMenuItem.Visible = false;
            // 
            // _payToolStripMenuItem
            // 
            this._payToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.moneybag_dollar;
            this._payToolStripMenuItem.Name = "_payToolStripMenuItem";
            this._payToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this._payToolStripMenuItem.Text = "Оплатить подписку";
            this._payToolStripMenuItem.Click += new System.EventHandler(this._payToolStripMenuItem_Click);
            // 
            // _checkPayStateStripMenuItem
            // 
            this._checkPayStateStripMenuItem.Image = global::RealtyStart.Properties.Resources.currency_dollar;
            this._checkPayStateStripMenuItem.Name = "_checkPayStateStripMenuItem";
            this._checkPayStateStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this._checkPayStateStripMenuItem.Text = "Проверить состояние оплаты";
            this._checkPayStateStripMenuItem.Click += new System.EventHandler(this._checkPayStateStripMenuItem_Click);
            // 
            // _reportToolStripMenuItem
            // 
            this._reportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._fullDataXlsExportToolStripMenuItem,
            this._fullDataTxtExportToolStripMenuItem,
            this._fullDataHtmlExportToolStripMenuItem,
            this._toolStripSeparator5,
            this._shortDataXlsExportToolStripMenuItem,
            this._shortDataTxtExportToolStripMenuItem,
            this._shortDataHtmlExportToolStripMenuItem});
            this._reportToolStripMenuItem.Name = "_reportToolStripMenuItem";
            this._reportToolStripMenuItem.Size = new System.Drawing.Size(59, 22);
            this._reportToolStripMenuItem.Text = "&Отчеты";
            // 
            // _fullDataXlsExportToolStripMenuItem
            // 
            this._fullDataXlsExportToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.excel;
            this._fullDataXlsExportToolStripMenuItem.Name = "_fullDataXlsExportToolStripMenuItem";
            this._fullDataXlsExportToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this._fullDataXlsExportToolStripMenuItem.Text = "Экспорт в Excel для агента";
            this._fullDataXlsExportToolStripMenuItem.Click += new System.EventHandler(this._fullDataXlsExportToolStripMenuItem_Click);
            // 
            // _fullDataTxtExportToolStripMenuItem
            // 
            this._fullDataTxtExportToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.notepad2;
            this._fullDataTxtExportToolStripMenuItem.Name = "_fullDataTxtExportToolStripMenuItem";
            this._fullDataTxtExportToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this._fullDataTxtExportToolStripMenuItem.Text = "Экспорт в текстовый файл для агента";
            this._fullDataTxtExportToolStripMenuItem.Click += new System.EventHandler(this._fullDataTxtExportToolStripMenuItem_Click);
            // 
            // _fullDataHtmlExportToolStripMenuItem
            // 
            this._fullDataHtmlExportToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.note_edit;
            this._fullDataHtmlExportToolStripMenuItem.Name = "_fullDataHtmlExportToolStripMenuItem";
            this._fullDataHtmlExportToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this._fullDataHtmlExportToolStripMenuItem.Text = "Экспорт в html для агента";
            this._fullDataHtmlExportToolStripMenuItem.Click += new System.EventHandler(this._fullDataHtmlExportToolStripMenuItem_Click);
            // 
            // _toolStripSeparator5
            // 
            this._toolStripSeparator5.Name = "_toolStripSeparator5";
            this._toolStripSeparator5.Size = new System.Drawing.Size(287, 6);
            // 
            // _shortDataXlsExportToolStripMenuItem
            // 
            this._shortDataXlsExportToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.excel;
            this._shortDataXlsExportToolStripMenuItem.Name = "_shortDataXlsExportToolStripMenuItem";
            this._shortDataXlsExportToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this._shortDataXlsExportToolStripMenuItem.Text = "Экспорт в Excel для клиента";
            this._shortDataXlsExportToolStripMenuItem.Click += new System.EventHandler(this._shortDataXlsExportToolStripMenuItem_Click);
            // 
            // _shortDataTxtExportToolStripMenuItem
            // 
            this._shortDataTxtExportToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.notepad2;
            this._shortDataTxtExportToolStripMenuItem.Name = "_shortDataTxtExportToolStripMenuItem";
            this._shortDataTxtExportToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this._shortDataTxtExportToolStripMenuItem.Text = "Экспорт в текстовый файл для клиента";
            this._shortDataTxtExportToolStripMenuItem.Click += new System.EventHandler(this._shortDataTxtExportToolStripMenuItem_Click);
            // 
            // _shortDataHtmlExportToolStripMenuItem
            // 
            this._shortDataHtmlExportToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.note_edit;
            this._shortDataHtmlExportToolStripMenuItem.Name = "_shortDataHtmlExportToolStripMenuItem";
            this._shortDataHtmlExportToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this._shortDataHtmlExportToolStripMenuItem.Text = "Экспорт в html для клиента";
            this._shortDataHtmlExportToolStripMenuItem.Click += new System.EventHandler(this._shortDataHtmlExportToolStripMenuItem_Click);
            // 
            // рассылкаToolStripSubMenuItem
            // 
            this.рассылкаToolStripSubMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._subscriptionToolStripMenuItem,
            this._subscriptionManagementToolStripMenuItem});
            this.рассылкаToolStripSubMenuItem.Name = "рассылкаToolStripSubMenuItem";
            this.рассылкаToolStripSubMenuItem.Size = new System.Drawing.Size(67, 22);
            this.рассылкаToolStripSubMenuItem.Text = "&Рассылка";
            // 
            // _subscriptionToolStripMenuItem
            // 
            this._subscriptionToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.mail_add;
            this._subscriptionToolStripMenuItem.Name = "_subscriptionToolStripMenuItem";
            this._subscriptionToolStripMenuItem.Size = new System.Drawing.Size(333, 22);
            this._subscriptionToolStripMenuItem.Text = "Подписаться на рассылку по текущему фильтру";
            this._subscriptionToolStripMenuItem.Click += new System.EventHandler(this._subscriptionToolStripMenuItem_Click);
            // 
            // _subscriptionManagementToolStripMenuItem
            // 
            this._subscriptionManagementToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.mail_write;
            this._subscriptionManagementToolStripMenuItem.Name = "_subscriptionManagementToolStripMenuItem";
            this._subscriptionManagementToolStripMenuItem.Size = new System.Drawing.Size(333, 22);
            this._subscriptionManagementToolStripMenuItem.Text = "Управление рассылками";
            this._subscriptionManagementToolStripMenuItem.Click += new System.EventHandler(this._subscriptionManagementToolStripMenuItem_Click);
            // 
            // _notepadToolStripMenuItem
            // 
            this._notepadToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._addToNotepadToolStripMenuItem,
            this._openNotepadToolStripMenuItem});
            this._notepadToolStripMenuItem.Name = "_notepadToolStripMenuItem";
            this._notepadToolStripMenuItem.Size = new System.Drawing.Size(61, 22);
            this._notepadToolStripMenuItem.Text = "&Блокнот";
            // 
            // _addToNotepadToolStripMenuItem
            // 
            this._addToNotepadToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.note_add;
            this._addToNotepadToolStripMenuItem.Name = "_addToNotepadToolStripMenuItem";
            this._addToNotepadToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this._addToNotepadToolStripMenuItem.Text = "Добавить выделенные записи в блокнот";
            this._addToNotepadToolStripMenuItem.Click += new System.EventHandler(this._addToNotepadToolStripMenuItem_Click);
            // 
            // _openNotepadToolStripMenuItem
            // 
            this._openNotepadToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.note_view;
            this._openNotepadToolStripMenuItem.Name = "_openNotepadToolStripMenuItem";
            this._openNotepadToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this._openNotepadToolStripMenuItem.Text = "Открыть блокнот";
            this._openNotepadToolStripMenuItem.Click += new System.EventHandler(this._openNotepadToolStripMenuItem_Click);
            // 
            // _additionToolStripMenuItem
            // 
            this._additionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._staticAndDynamicToolStripMenuItem,
            this._archToolStripMenuItem,
            this._workInRealtyToolStripMenuItem});
            this._additionToolStripMenuItem.Enabled = false;
            this._additionToolStripMenuItem.Name = "_additionToolStripMenuItem";
            this._additionToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this._additionToolStripMenuItem.Text = "&Дополнительно";
            // 
            // _staticAndDynamicToolStripMenuItem
            // 
            this._staticAndDynamicToolStripMenuItem.Name = "_staticAndDynamicToolStripMenuItem";
            this._staticAndDynamicToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this._staticAndDynamicToolStripMenuItem.Text = "Статистика и динамика";
            // 
            // _archToolStripMenuItem
            // 
            this._archToolStripMenuItem.Name = "_archToolStripMenuItem";
            this._archToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this._archToolStripMenuItem.Text = "Архив планировок";
            // 
            // _workInRealtyToolStripMenuItem
            // 
            this._workInRealtyToolStripMenuItem.Name = "_workInRealtyToolStripMenuItem";
            this._workInRealtyToolStripMenuItem.Size = new System.Drawing.Size(241, 22);
            this._workInRealtyToolStripMenuItem.Text = "Работа в сфере недвижимости";
            // 
            // _serviceToolStripMenuItem
            // 
            this._serviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._settingsToolStripMenuItem});
            this._serviceToolStripMenuItem.Name = "_serviceToolStripMenuItem";
            this._serviceToolStripMenuItem.Size = new System.Drawing.Size(55, 22);
            this._serviceToolStripMenuItem.Text = "&Сервис";
            // 
            // _settingsToolStripMenuItem
            // 
            this._settingsToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.gear;
            this._settingsToolStripMenuItem.Name = "_settingsToolStripMenuItem";
            this._settingsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this._settingsToolStripMenuItem.Text = "Настройка программы";
            this._settingsToolStripMenuItem.Click += new System.EventHandler(this._settingsToolStripMenuItem_Click);
            // 
            // _helpToolStripMenuItem
            // 
            this._helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._sendMessageToolStripMenuItem,
            this._infoToolStripMenuItem,
            this._toolStripSeparator2,
            this._aboutToolStripMenuItem});
            this._helpToolStripMenuItem.Name = "_helpToolStripMenuItem";
            this._helpToolStripMenuItem.Size = new System.Drawing.Size(59, 22);
            this._helpToolStripMenuItem.Text = "По&мощь";
            // 
            // _sendMessageToolStripMenuItem
            // 
            this._sendMessageToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.downloadSmall;
            this._sendMessageToolStripMenuItem.Name = "_sendMessageToolStripMenuItem";
            this._sendMessageToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this._sendMessageToolStripMenuItem.Text = "Отправить сообщение";
            this._sendMessageToolStripMenuItem.Click += new System.EventHandler(this._sendMessageToolStripMenuItem_Click);
            // 
            // _infoToolStripMenuItem
            // 
            this._infoToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.help2;
            this._infoToolStripMenuItem.Name = "_infoToolStripMenuItem";
            this._infoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this._infoToolStripMenuItem.Text = "Справка";
            this._infoToolStripMenuItem.Click += new System.EventHandler(this._infoToolStripMenuItem_Click);
            // 
            // _toolStripSeparator2
            // 
            this._toolStripSeparator2.Name = "_toolStripSeparator2";
            this._toolStripSeparator2.Size = new System.Drawing.Size(197, 6);
            // 
            // _aboutToolStripMenuItem
            // 
            this._aboutToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.about;
            this._aboutToolStripMenuItem.Name = "_aboutToolStripMenuItem";
            this._aboutToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this._aboutToolStripMenuItem.Text = "О программе...";
            this._aboutToolStripMenuItem.Click += new System.EventHandler(this._aboutToolStripMenuItem_Click);
            // 
            // _getUpdateToolStripMenuItem
            // 
            this._getUpdateToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this._getUpdateToolStripMenuItem.Image = global::RealtyStart.Properties.Resources.flash;
            this._getUpdateToolStripMenuItem.Name = "_getUpdateToolStripMenuItem";
            this._getUpdateToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this._getUpdateToolStripMenuItem.Text = "Получить новые";
            this._getUpdateToolStripMenuItem.Click += new System.EventHandler(this._getUpdateToolStripButton_Click);
            // 
            // _countToolStripLabel
            // 
            this._countToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this._countToolStripLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._countToolStripLabel.ForeColor = System.Drawing.Color.Coral;
            this._countToolStripLabel.Name = "_countToolStripLabel";
            this._countToolStripLabel.Size = new System.Drawing.Size(19, 19);
            this._countToolStripLabel.Text = "0";
            // 
            // _infoToolStripLabel
            // 
            this._infoToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this._infoToolStripLabel.Name = "_infoToolStripLabel";
            this._infoToolStripLabel.Size = new System.Drawing.Size(109, 19);
            this._infoToolStripLabel.Text = "Объявлений в базе:";
            // 
            // _mainMenuStrip
            // 
            this._mainMenuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this._mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._profileToolStripMenuItem,
            this.оплатаToolStripMenuItem,
            this._reportToolStripMenuItem,
            this.рассылкаToolStripSubMenuItem,
            this._notepadToolStripMenuItem,
            this._additionToolStripMenuItem,
            this._serviceToolStripMenuItem,
            this._helpToolStripMenuItem,
            this._getUpdateToolStripMenuItem,
            this._countToolStripLabel,
            this._infoToolStripLabel});
            this._mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this._mainMenuStrip.Name = "_mainMenuStrip";
            this._mainMenuStrip.Size = new System.Drawing.Size(1012, 26);
            this._mainMenuStrip.TabIndex = 4;
            this._mainMenuStrip.Text = "mainMenuStrip";
            // 
            // _complaintBtn
            // 
            this._complaintBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._complaintBtn.BackColor = System.Drawing.Color.Transparent;
            this._complaintBtn.ButtonImage = global::RealtyStart.Properties.Resources.spam;
            this._complaintBtn.ButtonImageRectangle = new System.Drawing.Rectangle(10, 4, 32, 32);
            this._complaintBtn.ButtonText = "Жалоба";
            this._complaintBtn.ButtonTextLocation = new System.Drawing.Point(4, 34);
            this._complaintBtn.IsPressed = false;
            this._complaintBtn.Location = new System.Drawing.Point(674, 20);
            this._complaintBtn.Name = "_complaintBtn";
            this._complaintBtn.NeedDisposeImageWhenDisposeButton = true;
            this._complaintBtn.Round = 4;
            this._complaintBtn.Size = new System.Drawing.Size(54, 52);
            this._complaintBtn.TabIndex = 2;
            this._complaintBtn.TabStop = true;
            this._complaintBtn.Click += new System.EventHandler(this._complaintBtn_Click);
            // 
            // StartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 666);
            this.Controls.Add(this._usersNoticePanel);
            this.Controls.Add(this._noticePanel);
            this.Controls.Add(this._generalPanel);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this._navigationControl);
            this.Controls.Add(this._mainMenuStrip);
            this.MainMenuStrip = this._mainMenuStrip;
            this.MinimumSize = new System.Drawing.Size(1020, 700);
            this.Name = "StartForm";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = caption;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StartForm_FormClosing);
            this.Load += new System.EventHandler(this.FormStart_Load);
            this.Shown += new System.EventHandler(this.StartForm_Shown);
            this.SizeChanged += new System.EventHandler(this.StartForm_SizeChanged);
            this._noticePanel.ResumeLayout(false);
            this.dorlarenPanel2.ResumeLayout(false);
            this.dorlarenPanel1.ResumeLayout(false);
            this._noticeDopInfoGroupBox.ResumeLayout(false);
            this._usersNoticePanel.ResumeLayout(false);
            this._usersNoticePanelControl.ResumeLayout(false);
            this._generalPanel.ResumeLayout(false);
            this._generalPanel.PerformLayout();
            this._mainMenuStrip.ResumeLayout(false);
            this._mainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region Таблица объявлений

        /// <summary>
        /// Добавление вкладки в таблицу объявлений
        /// </summary>
        private void _noticeTabControl_DorlarenTabControlAddTab(DorlarenTabControlEventArgs e)
        {
            try
            {
                if (_rubrica.TabPages.Count == 0)
                {
                    e.TabPage = new RealtyManagers.Classes.Page("Все объявления", false, new DorlarenDataFilter());
                }
                else if (e.SendValue != null)
                {
                    e.TabPage = new RealtyManagers.Classes.Page(true, (DorlarenDataFilter)e.SendValue);
                }
                else
                {
                    using (FindForm findForm = _rubrica.CreateFindForm(null))
                    {
                        if (findForm.ShowFilter(this) == DialogResult.OK)
                        {
                            if (findForm.Filter != null && findForm.Filter.Count > 0)
                            {
                                e.TabPage = new RealtyManagers.Classes.Page(true, findForm.Filter);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при добавлении вкладки!", ex);
                }
            }
        }
        /// <summary>
        /// Редактирование вкладки в таблице объявлений
        /// </summary>
        private void _noticeTabControl_DorlarenTabControlEdit(DorlarenTabControlEventArgs e)
        {
            try
            {
                if (e.TabPage != null)
                {
                    RealtyManagers.Classes.Page page = e.TabPage as RealtyManagers.Classes.Page;
                    if (page.Filter != null && page.Filter.Count > 0)
                    {
                        using (FindForm findForm = _rubrica.CreateFindForm(page.Filter))
                        {
                            if (findForm.ShowFilter(this) == DialogResult.OK)
                            {
                                if (findForm.Filter != null && findForm.Filter.Count > 0)
                                {
                                    page.SetFilter(findForm.Filter);
                                    _noticeTable.Filter = page.Filter;
                                    _noticeTable.SetView();
                                    _noticeGrid.GridSetNewTableWithoutResort(_noticeTable.RowCount);
                                }
                            }
                        }
                        return;
                    }
                }
                DorlarenMessageBox.ShowWarning(this, "Для данного фильтра не задано ни одного условия!");
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при изменении фильра!", ex);
                }
            }
        }
        /// <summary>
        /// Изменение вкладки в таблице объявлений
        /// </summary>
        private void _noticeTabControl_DorlarenTabControlChanged(DorlarenTabControlEventArgs e)
        {
            try
            {
                if (e.TabPage != null)
                {
                    _noticeTable.Filter = (e.TabPage as RealtyManagers.Classes.Page).Filter;
                    _noticeTable.SetView();
                    _noticeGrid.GridSetNewTableWithoutResort(_noticeTable.RowCount);
                }
            }
            catch (Exception ex)
            {
                _noticeGrid.GridSetNewTableWithoutResort(0);
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при изменении вкладки!", ex);
                }
            }
        }
        /// <summary>
        /// Нажатие кнопки выделить в таблице объявлений
        /// </summary>
        private void _noticeTabControl_DorlarenTabControlFirstButtonClick()
        {
            try
            {
                _noticeTabControl.FirstButtonIspressed = !_noticeTabControl.FirstButtonIspressed;
                _noticeTable.ShowOnlySelect = _noticeTabControl.FirstButtonIspressed;
                _noticeTable.SetView();
                _noticeGrid.GridSetNewTableWithoutResort(_noticeTable.RowCount);
            }
            catch (Exception ex)
            {
                _noticeGrid.GridSetNewTableWithoutResort(0);
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при изменении отображения!", ex);
                }
            }
        }
        /// <summary>
        /// Нажатие кнопки расслки в таблице объявлений
        /// </summary>
        private void _noticeTabControl_DorlarenTabControlToDoButtonClick()
        {
            if (RealtyManager.Instance.User.IsLogined)
            {       
                if (_noticeTabControl.CurrentTab != null)
                {
                    SetSubscription((_noticeTabControl.CurrentTab as RealtyManagers.Classes.Page).Filter);
                }
                else
                {
                    DorlarenMessageBox.ShowWarning(this, " Для данного действия необходимо выбрать вкладку!", "Подписка");
                }
            }
            else
            {
                DorlarenMessageBox.ShowWarning(this, "Для данного действия необходима авторизация!", "Подписка");
            }
        }

        /// <summary>
        /// Изменение сортировки
        /// </summary>
        private void _noticeGrid_GridSortChanged(DorlarenDataSort e)
        {
            try
            {
                if (_noticeTable != null)
                {
                    _noticeTable.Sort = e;
                    _noticeTable.SetView();
                }
            }
            catch (Exception ex)
            {
                _noticeGrid.GridSetNewTableWithoutResort(0);
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при сортировке таблицы!", ex);
                }
            }
        }

        /// <summary>
        /// Событие получения строки для просмотра
        /// </summary>
        private void _noticeGrid_GridRowNeeded(GridRowNeededEventArgs e)
        {
            try
            {
                e.Row = _noticeTable[e.RowIndex];
            }
            catch (Exception ex)
            {
                _noticeGrid.GridSetNewTableWithoutResort(0);
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при получении строки!", ex);
                }
            }
        }

        /// <summary>
        /// Изменение строки 
        /// </summary>
        private void _noticeGrid_GridCurentRowChanged(GridCurrentRowEventArgs e)
        {
            try
            {
                string text = string.Empty;
                if (e.RowIndex >= 0)
                {
                    text = RealtyManager.Instance.GetFromRowNoticeStringFull(_noticeTable[e.RowIndex]);
                    _formPhoto.SetImages(_noticeTable[e.RowIndex]);
                    _formGoogle.SetGoogle(_noticeTable[e.RowIndex]);
                }
                _noticeRichTextBox.Value = text;
                _noticeRichTextBox.Refresh();
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при изменении строки!", ex);
                }
            }
        }

        /// <summary>
        /// Сделать клик по строке
        /// </summary>
        private void _noticeGrid_GridColumnInRowClicked(GridCurrentRowEventArgs e)
        {
            try
            {
                if (RealtyManager.Instance.ColumnIsFoto(e.ColumnName))
                {
                    _formPhoto.ShowFoto(this);
                }
                else if (RealtyManager.Instance.ColumnIsMap(e.ColumnName))
                {
                    _formGoogle.ShowGoogle(this);
                }
                else
                {
                    if (RealtyManager.Instance.Computer.FullVersion)
                    {
                        if (RealtyManager.Instance.ColumnIsStringUrlOffer(e.ColumnName))
                        {
                            DorlarenCommonFunction.RunProcIExplorer(_noticeTable[e.RowIndex][e.ColumnName].ToString());
                        }
                    }
                    else if (RealtyManager.Instance.ColumnIsContactInfo(e.ColumnName) ||
                        RealtyManager.Instance.ColumnIsSourceName(e.ColumnName) ||
                        RealtyManager.Instance.ColumnIsStringUrlOffer(e.ColumnName))
                    {
                        DoUserPaySubscription();
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при нажатии на строку!", ex);
                }
            }
        }

        /// <summary>
        /// Кнопка отправки жалобы на объявление
        /// </summary>
        private void _complaintBtn_Click(object sender, EventArgs e)
        {
            try
            {
                using (RealtyStart.ProgramForm.ProgramSendMessageForm sendMessage = new RealtyStart.ProgramForm.ProgramSendMessageForm(
                    true, 
                    RealtyManager.Instance.NoticeGetNoticeID(_noticeTable[_noticeGrid.GridCurentRowIndex])))
                {
                    sendMessage.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при отправлении сообщения!", ex);
                }
            }
        }
        #endregion

        #region Работа с таблицей объявлений

        /// <summary>
        /// Задание параметров рубрики
        /// </summary>
        /// <param name="rubrica">Рубрика</param>
        private void NoticeSet(RealtyManagers.Setting.RubricaCollection.RealtyRubricaItem rubrica)
        {
            try
            {
                _noticeTabControl.FirstButtonIspressed = false;
                _rubrica = rubrica;

                if (_rubrica != null)
                {
                    _noticeTable = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(
                        this,
                        new DorlarenProcessDataDelegate(RealtyManager.Instance.NoticeGetTable),
                        _rubrica);

                    _noticeGrid.GridSetNewTable(_rubrica.GridColumnCollection.Items, _noticeTable.RowCount);
                    _noticeTabControl.SetTabs(_rubrica.TabPages);
                    if (_rubrica.TabPages.Count == 0)
                    {
                        _noticeTabControl.AddTab();
                        DorlarenDataFilter[] filters = (DorlarenDataFilter[])DorlarenProcessDataManager.Instance.DoWork(
                            this,
                            new DorlarenProcessDataDelegate(RealtyManager.Instance.ApplicationGetDorlarenDataFilterFromRubrica),
                            _rubrica);
                        if (filters != null)
                        {
                            for (int i = 0; i < filters.Length; i++)
                            {
                                _noticeTabControl.AddTab(filters[i]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _noticeGrid.GridSetNewTableWithoutResort(0);
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при установке параметров рубрики!", ex);
                }
            }
        }
        /// <summary>
        /// Очистка параметров рубрики
        /// </summary>
        private void NoticeClear()
        {
            try
            {
                _rubrica = null;
                _noticeTable = null;
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при очистке объявлений!", ex);
                }
            }
            finally
            {
                _noticeGrid.GridSetNewTableWithoutResort(0);
            }
        }
        #endregion

        #region Таблица объявлений пользователя

        /// <summary>
        /// Изменение сортировки
        /// </summary>
        private void _usersNoticeGrid_GridSortChanged(DorlarenDataSort e)
        {
            try
            {
                if (_usersNoticeTable != null)
                {
                    _usersNoticeTable.Sort = e;
                    _usersNoticeTable.SetView();
                }
            }
            catch (Exception ex)
            {
                _usersNoticeGrid.GridSetNewTableWithoutResort(0);
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при сортировке таблицы!", ex);
                }
            }
        }

        /// <summary>
        /// Событие получения строки для просмотра
        /// </summary>
        private void _usersNoticeGrid_GridRowNeeded(GridRowNeededEventArgs e)
        {
            try
            {
                e.Row = _usersNoticeTable[e.RowIndex];
            }
            catch (Exception ex)
            {
                _usersNoticeGrid.GridSetNewTableWithoutResort(0);
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при получении строки!", ex);
                }
            }
        }

        /// <summary>
        /// Обновить
        /// </summary>
        private void _usersNoticeRefreshButton_Click(object sender, EventArgs e)
        {
            try
            {
                FillTable();
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при обновлении объявлений пользователя!", ex);
                }
            }
        }

        /// <summary>
        /// Добавить объявление
        /// </summary>
        private void _usersNoticeAddButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (RealtyStart.CommonForms.ChooseRubricaForm frm = new RealtyStart.CommonForms.ChooseRubricaForm())
                {
                    int idNotice = frm.ShowChoose(this);
                    if (idNotice >= 0)
                    {
                        DorlarenDataRow newRow = RealtyManager.Instance.UsersNoticeCreateNewRow(_usersNoticeTable);

                        using (EditForm editForm = RealtyManager.Instance.SettingCollection.RubricaCollectionList.Rubrica.GetItemByID(idNotice).CreateEditForm(newRow, false))
                        {
                            if (editForm.ShowDialog(this) == DialogResult.OK)
                            {
                                int newID = (int)DorlarenProcessDataManager.Instance.DoWork(
                                    this,
                                    new DorlarenProcessDataDelegate(RealtyManager.Instance.UsersNoticeAdd),
                                    newRow, idNotice);

                                if (newID > 0)
                                {
                                    FillTable();
                                    int index = RealtyManager.Instance.UsersNoticeGetRowIndexByID(_usersNoticeTable, newID);
                                    if (index >= 0 && index < _usersNoticeGrid.GridRowCount)
                                    {
                                        _usersNoticeGrid.GridMoveToIndex(index);
                                        if (DorlarenMessageBox.ShowQuestion(this, "Разместить это объявление?") == DialogResult.Yes)
                                        {
                                            _usersNoticeSendButton_Click(null, null);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при добавлении объявления пользователя!", ex);
                }
            }
        }

        /// <summary>
        /// Изменить объявление
        /// </summary>
        private void _usersNoticeChangeButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (_usersNoticeGrid.GridCurentRowIndex >= 0)
                {
                    DorlarenDataRow editRow = (DorlarenDataRow)DorlarenProcessDataManager.Instance.DoWork(
                            this,
                            new DorlarenProcessDataDelegate(RealtyManager.Instance.UsersNoticeGetRowFromID),
                            _usersNoticeTable[_usersNoticeGrid.GridCurentRowIndex]);

                    if (RealtyManager.Instance.UsersNoticeIsOnServer(editRow))
                    {
                        if (RealtyManager.Instance.UsersNoticeIsOnServerByAnotherSource(editRow))
                        {
                            DorlarenMessageBox.ShowWarning(this, "Нельзя изменять объявление, размещенное через другой источник!");
                        }
                        else
                        {
                            DorlarenMessageBox.ShowWarning(this, "Нельзя изменять размещённое на сервере объявление! Для редактирования данного объявления, его необходимо сначала 'Cнять'.");
                        }
                        return;
                    }
                    RealtyManagers.Setting.RubricaCollection.RealtyRubricaItem rubrica = RealtyManager.Instance.UsersNoticeGetRubricaFromRow(editRow);
                    if (rubrica != null)
                    {
                        using (EditForm editForm = rubrica.CreateEditForm(editRow, false))
                        {
                            editRow.BeginEdit();
                            if (editForm.ShowDialog(this) == DialogResult.OK)
                            {
                                DorlarenProcessDataManager.Instance.DoWork(
                                    this,
                                    new DorlarenProcessDataDelegate(RealtyManager.Instance.UsersNoticeEdit),
                                    editRow);
                            }
                            editRow.EndEdit();
                        }
                    }
                    else
                    {
                        DorlarenMessageBox.ShowWarning(this, "Нельзя изменять объявление данной рубрики!");
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при изменении объявления пользователя!", ex);
                }
            }
        }

        /// <summary>
        /// Просмотр объявления
        /// </summary>
        private void _usersNoticeViewButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (_usersNoticeGrid.GridCurentRowIndex >= 0)
                {
                    DorlarenDataRow editRow = (DorlarenDataRow)DorlarenProcessDataManager.Instance.DoWork(
                            this,
                            new DorlarenProcessDataDelegate(RealtyManager.Instance.UsersNoticeGetRowFromID),
                            _usersNoticeTable[_usersNoticeGrid.GridCurentRowIndex]);

                    if (RealtyManager.Instance.UsersNoticeIsOnServerByAnotherSource(editRow))
                    {
                        RealtyManagers.Classes.UsersNoticeStat stat = (RealtyManagers.Classes.UsersNoticeStat)DorlarenProcessDataManager.Instance.DoWork(
                            this,
                            new DorlarenProcessDataDelegate(RealtyManager.Instance.UsersNoticeGetStat),
                            editRow);
                        using (ViewAnotherSourceForm viewForm = new ViewAnotherSourceForm(
                            RealtyManager.Instance.UsersNoticeGetFullDescription(editRow),
                            RealtyManager.Instance.UsersNoticeGetEditLink(editRow),
                            stat))
                        {
                            viewForm.ShowDialog(this);
                        }
                    }
                    else
                    {
                        RealtyManagers.Setting.RubricaCollection.RealtyRubricaItem rubrica = RealtyManager.Instance.UsersNoticeGetRubricaFromRow(editRow);
                        if (rubrica != null)
                        {
                            using (EditForm editForm = rubrica.CreateEditForm(editRow, true))
                            {
                                editForm.ShowDialog(this);
                            }
                        }
                        else
                        {
                            DorlarenMessageBox.ShowWarning(this, "Нельзя просматривать объявление данной рубрики!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при просмотре объявления пользователя!", ex);
                }
            }
        }

        /// <summary>
        /// Удалить объявление
        /// </summary>
        private void _usersNoticeDeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (_usersNoticeGrid.GridCurentRowIndex >= 0)
                {
                    DorlarenDataRow delRow = _usersNoticeTable[_usersNoticeGrid.GridCurentRowIndex];
                    if (RealtyManager.Instance.UsersNoticeIsOnServer(delRow))
                    {
                        if (RealtyManager.Instance.UsersNoticeIsOnServerByAnotherSource(delRow))
                        {
                            DorlarenMessageBox.ShowWarning(this, "Нельзя удалять объявление, размещенное через другой источник!");
                        }
                        else
                        {
                            DorlarenMessageBox.ShowWarning(this, "Нельзя удалять объявление, размещённое на сервере! Для удаления данного объявления, его необходимо сначала 'Cнять'.");
                        }
                    }
                    else
                    {
                        if (DorlarenMessageBox.ShowQuestion(this, "Вы действительно хотите удалить выбранное объявление?") == DialogResult.Yes)
                        {
                            if ((bool)DorlarenProcessDataManager.Instance.DoWork(
                                this,
                                new DorlarenProcessDataDelegate(RealtyManager.Instance.UsersNoticeDelete),
                                delRow))
                            {
                                FillTable();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при удалении объявления пользователя!", ex);
                }
            }
        }

        /// <summary>
        /// Разместить объявление
        /// </summary>
        private void _usersNoticeSendButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!RealtyManager.Instance.User.IsLogined)
                {
                    DorlarenMessageBox.ShowWarning(this, "Вы не авторизовались!");
                    return;
                }

                if (_usersNoticeGrid.GridCurentRowIndex >= 0)
                {
                    DorlarenDataRow sendRow = _usersNoticeTable[_usersNoticeGrid.GridCurentRowIndex];
                    if (RealtyManager.Instance.UsersNoticeIsOnServer(sendRow))
                    {
                        DorlarenMessageBox.ShowWarning(this, "Объявление уже размещенно!");
                    }
                    else
                    {
                        DorlarenProcessDataManager.Instance.DoWork(
                                this,
                                new DorlarenProcessDataDelegate(RealtyManager.Instance.UsersNoticePublish),
                                sendRow);

                        FillTable();
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при размещении объявления пользователя!", ex);
                }
            }
        }

        /// <summary>
        /// Снять объявление
        /// </summary>
        private void _usersNoticeCancelButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!RealtyManager.Instance.User.IsLogined)
                {
                    DorlarenMessageBox.ShowWarning(this, "Вы не авторизовались!");
                    return;
                }

                if (_usersNoticeGrid.GridCurentRowIndex >= 0)
                {
                    DorlarenDataRow cancelRow = _usersNoticeTable[_usersNoticeGrid.GridCurentRowIndex];
                    if (!RealtyManager.Instance.UsersNoticeIsOnServer(cancelRow))
                    {
                        DorlarenMessageBox.ShowWarning(this, "Объявление не размещенно!");
                    }
                    else if (RealtyManager.Instance.UsersNoticeIsOnServerByAnotherSource(cancelRow))
                    {
                        DorlarenMessageBox.ShowWarning(this, "Нельзя снять объявление, размещенное через другой источник!");
                    }
                    else
                    {

                        DorlarenProcessDataManager.Instance.DoWork(
                                this,
                                new DorlarenProcessDataDelegate(RealtyManager.Instance.UsersNoticeDeleteFromServer),
                                cancelRow);
                        FillTable();
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при снятии объявления пользователя!", ex);
                }
            }
        }

        /// <summary>
        /// Дублировать объявление
        /// </summary>
        private void _usersNoticeDoubleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (_usersNoticeGrid.GridCurentRowIndex >= 0)
                {
                    DorlarenDataRow doubleRow = (DorlarenDataRow)DorlarenProcessDataManager.Instance.DoWork(
                            this,
                            new DorlarenProcessDataDelegate(RealtyManager.Instance.UsersNoticeGetRowFromID),
                            _usersNoticeTable[_usersNoticeGrid.GridCurentRowIndex]);

                    if (RealtyManager.Instance.UsersNoticeIsOnServerByAnotherSource(doubleRow))
                    {
                        DorlarenMessageBox.ShowWarning(this, "Нельзя дублировать объявление, размещенное через другой источник!");
                    }
                    else
                    {
                        if ((bool)DorlarenProcessDataManager.Instance.DoWork(
                            this,
                            new DorlarenProcessDataDelegate(RealtyManager.Instance.UsersNoticeDouble),
                            _usersNoticeTable,
                            doubleRow))
                        {
                            FillTable();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при дублировании объявления пользователя!", ex);
                }
            }
        }

        private void _usersNoticeGrid_GridRowDoubleClick(GridCurrentRowEventArgs e)
        {
            _usersNoticeViewButton_Click(null, null);
        }


        #endregion

        /// <summary>
        /// Событие 
        /// </summary>
        private void _usersNoticeAutoFillButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (RealtyStart.UserForm.UserAutoFillingForm frm = new RealtyStart.UserForm.UserAutoFillingForm(
                    RealtyManager.Instance.Computer.Company,
                    RealtyManager.Instance.Computer.Email,
                    RealtyManager.Instance.Computer.Web,
                    RealtyManager.Instance.Computer.Phone))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        RealtyManager.Instance.ComputerSaveAutoFillProperties(frm.Company, frm.Email, frm.Web, frm.Phone);
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при изменении данных для автозаполнения объявлений!", ex);
                }
            }
        }


        /// <summary>
        /// Задание параметров для объявления пользователя
        /// </summary>
        private void UsersNoticeSet()
        {
            try
            {
                FillTable();
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при загрузке объявлений пользователя!", ex);
                }
            }
        }

        /// <summary>
        /// Очистка параметров для объявления пользователя
        /// </summary>
        private void UsersNoticeClear()
        {
            try
            {
                _usersNoticeTable = null;
            }
            catch (Exception ex)
            {
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при очистке объявлений пользователя!", ex);
                }
            }
            finally
            {
                _usersNoticeGrid.GridSetNewTableWithoutResort(0);
            }
        }

        /// <summary>
        /// Заполнение таблицы
        /// </summary>
        private void FillTable()
        {
            try
            {
                _usersNoticeTable = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(
                    this,
                    new DorlarenProcessDataDelegate(RealtyManager.Instance.UsersNoticeGetTable));

                _usersNoticeGrid.GridSetNewTable(_usersNoticeTable.RowCount);  
            }
            catch (Exception ex)
            {
                _usersNoticeGrid.GridSetNewTableWithoutResort(0);
                if (ex is RealtyException)
                {
                    throw ex;
                }
                else
                {
                    throw new RealtyException("Ошибка при формировании таблиц", ex);
                }
            }
        }
    }
}
