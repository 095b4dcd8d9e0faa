/*
 * Extends the inherited location list control with two buttons that add municipal districts to its
 * list. One button loads the district reference table and lets the user pick rows from it. The
 * other loads the town table and shows a linked picker that looks districts up by the chosen town.
 * Both handlers suspend closing while they run, skip the load unless CheckMultiElement() passes,
 * and pass the dialog's selected rows to SetRowsToListBox.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using velvoVik;
using velvoVik.Grid;
using velvoVik.Panels;
using velvoVik.Buttons;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    /// <summary>
    /// Список МО районов
    /// </summary>
    class MODistrictListControl : BaseLocationListControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;
        private DorlarenButton _addByListBtn;
        private DorlarenButton _addByTownBtn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._addByListBtn = new velvoVik.Buttons.DorlarenButton();
            this._addByTownBtn = new velvoVik.Buttons.DorlarenButton();
            this._addGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _addGroupBox
            // 
            this._addGroupBox.Controls.Add(this._addByTownBtn);
            this._addGroupBox.Controls.Add(this._addByListBtn);
            this._addGroupBox.Size = new System.Drawing.Size(121, 217);
            this._addGroupBox.Controls.SetChildIndex(this._addByListBtn, 0);
            this._addGroupBox.Controls.SetChildIndex(this._addByTownBtn, 0);
            // 
            // _groupBox
            // 
            this._groupBox.Size = new System.Drawing.Size(341, 242);
            // 
            // _addByListBtn
            // 
            this._addByListBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._addByListBtn.BackColor = System.Drawing.Color.Transparent;
            this._addByListBtn.ButtonImage = global::RealtyManagers.Properties.Resources.note_add;
            this._addByListBtn.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._addByListBtn.ButtonText = "Из списка";
            this._addByListBtn.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._addByListBtn.IsPressed = false;
            this._addByListBtn.Location = new System.Drawing.Point(7, 49);
            this._addByListBtn.Name = "_addByListBtn";
            this._addByListBtn.NeedDisposeImageWhenDisposeButton = true;
            this._addByListBtn.Round = 4;
            this._addByListBtn.Size = new System.Drawing.Size(112, 23);
            this._addByListBtn.TabIndex = 33;
            this._addByListBtn.TabStop = true;
            this._addByListBtn.Click += new System.EventHandler(this._addByListBtn_Click);
            // 
            // _addByTownBtn
            // 
            this._addByTownBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._addByTownBtn.BackColor = System.Drawing.Color.Transparent;
            this._addByTownBtn.ButtonImage = global::RealtyManagers.Properties.Resources.note_add;
            this._addByTownBtn.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._addByTownBtn.ButtonText = "По нас. пункту";
            this._addByTownBtn.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._addByTownBtn.IsPressed = false;
            this._addByTownBtn.Location = new System.Drawing.Point(7, 75);
            this._addByTownBtn.Name = "_addByTownBtn";
            this._addByTownBtn.NeedDisposeImageWhenDisposeButton = true;
            this._addByTownBtn.Round = 4;
            this._addByTownBtn.Size = new System.Drawing.Size(112, 23);
            this._addByTownBtn.TabIndex = 35;
            this._addByTownBtn.TabStop = true;
            this._addByTownBtn.Click += new System.EventHandler(this._addByTownBtn_Click);
            // 
            // MODistrictListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MODistrictListControl";
            this._addGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Инициализация
        /// </summary>
        public MODistrictListControl()
        {
            InitializeComponent();
        }

        #region Методы

        /// <summary>
        /// Задать активность контрола для работы
        /// </summary>
        /// <param name="value">true-доступен</param>        
        public override void SetReadOnly(bool value)
        {
            // The inherited read-only handling runs first, and then the two buttons declared here
            // are switched to match it.
            base.SetReadOnly(value); 

            // The chained assignment gives both buttons the same state: SetReadOnly(true) disables
            // both, and false enables both.
            _addByListBtn.Enabled = _addByTownBtn.Enabled = !value;
        }

        #endregion

        #region Обработчики событий

        /// <summary>
        /// Добавить элемент из справочника 
        /// </summary>        
        private void _addByListBtn_Click(object sender, EventArgs e)
        {
            // SetCanClose(false) returns a flag that is kept here. The finally block calls
            // SetCanClose(true) only when that flag was true, so an exception in the data load or
            // in the dialog does not leave the flag at false.
            bool saveCanClose = false;
            try
            {
                saveCanClose = SetCanClose(false);

                if (CheckMultiElement())
                {
                    // The reference table is loaded through DoWork, which runs the given delegate
                    // on behalf of this control. The result is cast, so a delegate returning
                    // another type fails here.
                    DorlarenDataTable dt = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(this, RealtyManager.Instance.ReferencesGetTableForMODistrict);
                    using (BaseLocationListForm f = new BaseLocationListForm(dt))
                    {
                        if (f.ShowDialog(this) == DialogResult.OK)
                        {
                            SetRowsToListBox(f.SelectedRows);
                        }
                    }
                }
            }
            finally
            {
                if (saveCanClose)
                {
                    SetCanClose(true);
                }
            }
        }

        /// <summary>
        /// Добавить элемент из МО районов
        /// </summary>        
        private void _addByTownBtn_Click(object sender, EventArgs e)
        {
            bool saveCanClose = false;
            try
            {
                saveCanClose = SetCanClose(false);

                if (CheckMultiElement())
                {
                    // This loads the town table, not the district table. The linked form receives
                    // the delegate that fetches districts for a town and the current multi-element
                    // mode, so it can resolve the districts itself.
                    DorlarenDataTable dt = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(this, RealtyManager.Instance.ReferencesGetTableForMOTown);

                    using (BaseLocationListLinkForm f =
                        new BaseLocationListLinkForm(dt, RealtyManager.Instance.ReferencesGetTableMODistrictByMOTown, IsMultiElement(), string.Empty))
                    {
                        if (f.ShowDialog(this) == DialogResult.OK)
                        {
                            SetRowsToListBox(f.SelectedRows);
                        }
                    }
                }
            }
            finally
            {
                if (saveCanClose)
                {
                    SetCanClose(true);
                }
            }
        }

        #endregion
    }
}
