/*
 * Popup list control that adds towns from the rf_town reference to the base location list in three
 * ways: from the full table, by first picking a district, or by first picking an oblast. Each
 * handler stops the popup from closing, checks CheckMultiElement, loads its first table through
 * DorlarenProcessDataManager with a RealtyManager reference method, shows a modal picker and adds
 * its SelectedRows only on OK. The captions passed to the two linked pickers come from
 * SetRegionString and SetOblastString, which RealtyRFTownControl forwards to this control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using velvoVik;
using velvoVik.Grid;
using velvoVik.Buttons;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    /// <summary>
    /// Town list that can be filled from the full town list, by district, or by oblast.
    /// </summary>
    internal class RFTownListControl : BaseLocationListControl
    {
        private IContainer  components;
        private DorlarenButton  _addByListBtn;
        private DorlarenButton  _addByRegionBtn;
        private DorlarenButton  _addByOblastBtn;

        /// <summary>
        /// Given to the district and oblast pickers. Empty until the outer control sets them.
        /// </summary>
        private string  _regionName  = string.Empty;
        private string  _oblastName  = string.Empty;

        public RFTownListControl()
        {
            InitializeComponent();
        }

        public void SetRegionString(string regionName)
        {
            // Read only when a linked picker opens, so a later change affects the next picker and
            // not one already shown.
            _regionName  = regionName;
        }

        public void SetOblastString(string oblastName)
        {
            _oblastName  = oblastName;
        }

        public override void SetReadOnly(bool value)
        {
            // Base state is set first; the three buttons are then enabled exactly when the control
            // is not read-only.
            base.SetReadOnly(value);
            // All three add buttons follow the read-only state.
            _addByListBtn.Enabled = _addByRegionBtn.Enabled = _addByOblastBtn.Enabled = !value;
        }

        private void _addByListBtn_Click(object sender, EventArgs e)
        {
            bool    canClose = false;
            try
            {
                // Keeps the popup from closing while the child dialog is open. finally restores
                // closing only when this call returned true, including when loading or the dialog
                // throws.
                canClose = SetCanClose(false);

                // Nothing opens when CheckMultiElement returns false.
                if (CheckMultiElement())
                {
                    // The table is loaded through the process-data manager and cast to
                    // DorlarenDataTable.
                    DorlarenDataTable table = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(RealtyManager.Instance.ReferencesGetTableForRFTown));

                    // using disposes the picker once ShowDialog returns, whatever the result.
                    using (BaseLocationListForm f = new BaseLocationListForm(table))
                    {
                        if (f.ShowDialog(this) == DialogResult.OK)
                        {
                            // Rows are added only when the dialog ends with OK.
                            SetRowsToListBox(f.SelectedRows);
                        }
                    }
                }

            }
            finally
            {
                if (canClose)
                {
                    SetCanClose(true);
                }
            }

        }

        private void _addByRegionBtn_Click(object sender, EventArgs e)
        {
            // Same steps as the full-list handler, but the first table is rf_region and the picker
            // is the linked one.
            bool    canClose = false;
            try
            {
                canClose = SetCanClose(false);

                if (CheckMultiElement())
                {
                    DorlarenDataTable table = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(RealtyManager.Instance.ReferencesGetTableForRFRegion));
                    // The first table lists districts. The delegate loads the towns of the chosen
                    // district, and the multi-select mode and _regionName are passed along.
                    using (BaseLocationListLinkForm f = new BaseLocationListLinkForm(table, new DorlarenProcessDataDelegate(RealtyManager.Instance.ReferencesGetTableRFTownByRFRegion), IsMultiElement(), _regionName))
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
                if (canClose)
                {
                    SetCanClose(true);
                }
            }
        }

        private void _addByOblastBtn_Click(object sender, EventArgs e)
        {
            bool    canClose = false;
            try
            {
                canClose = SetCanClose(false);

                if (CheckMultiElement())
                {
                    // rf_oblast rows fill the first list; ReferencesGetTableRFTownByRFOblast then
                    // filters rf_town by oblast_id for the chosen row.
                    DorlarenDataTable table = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(RealtyManager.Instance.ReferencesGetTableForRFOblast));

                    // Same as the district picker, with oblasts and _oblastName.
                    using (BaseLocationListLinkForm f = new BaseLocationListLinkForm(table, new DorlarenProcessDataDelegate(RealtyManager.Instance.ReferencesGetTableRFTownByRFOblast), IsMultiElement(), _oblastName))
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
                if (canClose)
                {
                    SetCanClose(true);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three buttons join the base class's _addGroupBox. Each SetChildIndex call with 0
        /// moves a button to the front of the z-order, so after the three calls _addByOblastBtn is
        /// front-most and _addByListBtn is back-most.
        /// </summary>
        private void InitializeComponent()
        {
            this._addByListBtn = new DorlarenButton();
            this._addByRegionBtn = new DorlarenButton();
            this._addByOblastBtn = new DorlarenButton();
            this._addGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _addGroupBox
            // 
            this._addGroupBox.Controls.Add(this._addByOblastBtn);
            this._addGroupBox.Controls.Add(this._addByRegionBtn);
            this._addGroupBox.Controls.Add(this._addByListBtn);
            this._addGroupBox.Size = new Size(121, 217);
            this._addGroupBox.Controls.SetChildIndex(this._addByListBtn, 0);
            this._addGroupBox.Controls.SetChildIndex(this._addByRegionBtn, 0);
            this._addGroupBox.Controls.SetChildIndex(this._addByOblastBtn, 0);
            // 
            // _groupBox
            // 
            this._groupBox.Size = new Size(341, 242);
            // 
            // _addByListBtn
            // 
            this._addByListBtn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this._addByListBtn.BackColor = Color.Transparent;
            this._addByListBtn.ButtonImage = global::RealtyManagers.Properties.Resources.note_add;
            this._addByListBtn.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            this._addByListBtn.ButtonText = "Из списка";
            this._addByListBtn.ButtonTextLocation = new Point(20, 5);
            this._addByListBtn.IsPressed = false;
            this._addByListBtn.Location = new Point(7, 49);
            this._addByListBtn.Name = "_addByListBtn";
            this._addByListBtn.NeedDisposeImageWhenDisposeButton = true;
            this._addByListBtn.Round = 4;
            this._addByListBtn.Size = new Size(112, 23);
            this._addByListBtn.TabIndex = 33;
            this._addByListBtn.TabStop = true;
            this._addByListBtn.Click += new EventHandler(this._addByListBtn_Click);
            // 
            // _addByRegionBtn
            // 
            this._addByRegionBtn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this._addByRegionBtn.BackColor = Color.Transparent;
            this._addByRegionBtn.ButtonImage = global::RealtyManagers.Properties.Resources.note_add;
            this._addByRegionBtn.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            this._addByRegionBtn.ButtonText = "По округу";
            this._addByRegionBtn.ButtonTextLocation = new Point(20, 5);
            this._addByRegionBtn.IsPressed = false;
            this._addByRegionBtn.Location = new Point(7, 75);
            this._addByRegionBtn.Name = "_addByRegionBtn";
            this._addByRegionBtn.NeedDisposeImageWhenDisposeButton = true;
            this._addByRegionBtn.Round = 4;
            this._addByRegionBtn.Size = new Size(112, 23);
            this._addByRegionBtn.TabIndex = 35;
            this._addByRegionBtn.TabStop = true;
            this._addByRegionBtn.Click += new EventHandler(this._addByRegionBtn_Click);
            // 
            // _addByOblastBtn
            // 
            this._addByOblastBtn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this._addByOblastBtn.BackColor = Color.Transparent;
            this._addByOblastBtn.ButtonImage = global::RealtyManagers.Properties.Resources.note_add;
            this._addByOblastBtn.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            this._addByOblastBtn.ButtonText = "По области";
            this._addByOblastBtn.ButtonTextLocation = new Point(20, 5);
            this._addByOblastBtn.IsPressed = false;
            this._addByOblastBtn.Location = new Point(7, 101);
            this._addByOblastBtn.Name = "_addByOblastBtn";
            this._addByOblastBtn.NeedDisposeImageWhenDisposeButton = true;
            this._addByOblastBtn.Round = 4;
            this._addByOblastBtn.Size = new Size(112, 23);
            this._addByOblastBtn.TabIndex = 36;
            this._addByOblastBtn.TabStop = true;
            this._addByOblastBtn.Click += new EventHandler(this._addByOblastBtn_Click);
            // 
            // RFTownListControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "RFTownListControl";
            this._addGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
