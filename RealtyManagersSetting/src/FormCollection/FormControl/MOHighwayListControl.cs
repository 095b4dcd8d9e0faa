/*
 * Extends the location list with a button that loads a highway reference table, shows it in a
 * selection dialog and adds the chosen rows to the list.
 */
using System;
using System.Windows.Forms;
using velvoVik.Grid;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    partial class MOHighwayListControl : BaseLocationListControl
    {
        #region Constructor

        public MOHighwayListControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        public override void SetReadOnly(bool value)
        {
            base.SetReadOnly(value);
            // The extra button follows the same read-only state as the base controls.
            _addByListBtn.Enabled = !value;
        }


        #endregion

        #region Form Events

        private void _addByListBtn_Click(object sender, EventArgs e)
        {
            bool flag = false;

            try
            {
                // Closing is blocked while the dialog is open; finally re-enables it only when
                // this call returned true, even if loading or the dialog throws.
                flag = SetCanClose(false);

                if (CheckMultiElement())
                {
                    // The table is loaded through the process manager, and rows are added only
                    // when the dialog returns OK.
                    DorlarenDataTable table = (DorlarenDataTable) velvoVik.DorlarenProcessDataManager.Instance.DoWork(this, RealtyManager.Instance.ReferencesGetTableForMOHighWay);

                    using (BaseLocationListForm locationListForm = new BaseLocationListForm(table))
                    {
                        if (locationListForm.ShowDialog(this) == DialogResult.OK)
                            SetRowsToListBox(locationListForm.SelectedRows);
                    }
                }
            }
            finally
            {
                if (flag)
                    SetCanClose(true);
            }
        }

        #endregion
    }
}
