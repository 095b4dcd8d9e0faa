/*
 * Lets the user add oblast rows to the inherited location list in two ways: from the full oblast
 * reference table, or by first choosing a region in a linked picker that loads the oblasts for it.
 * Both click handlers follow the same order: block closing, check CheckMultiElement, fetch the
 * table through DorlarenProcessDataManager, show a modal picker, pass its SelectedRows to
 * SetRowsToListBox on OK, then restore closing.
 */
using System;
using System.Windows.Forms;
using velvoVik.Grid;
using velvoVik;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    internal partial class RFOblastListControl : BaseLocationListControl
    {
        /// <summary>
        /// Empty until SetRegionString is called; it is passed unchanged to the region picker.
        /// </summary>
        private string _regionName = string.Empty;

        public RFOblastListControl()
        {
            InitializeComponent();
        }

        public void SetRegionString( string regionName )
        {
            _regionName = regionName;
        }

        public override void SetReadOnly( bool value )
        {
            base.SetReadOnly( value );
            // Both add buttons are usable only while the control is editable.
            _addByListBtn.Enabled = _addByRegionBtn.Enabled = !value;
        }

        private void _addByListBtn_Click( object sender, EventArgs e )
        {
            // Starts false so that if SetCanClose(false) throws, the finally block does not
            // re-enable closing.
            bool needRestoreCanClose = false;
            try
            {
                // Closing is restored afterwards only if this call returned true.
                needRestoreCanClose = SetCanClose( false );

                // When this returns false, nothing is fetched or shown.
                if ( CheckMultiElement() )
                {
                    DorlarenDataTable referencesData = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(
                        this, RealtyManager.Instance.ReferencesGetTableForRFOblast
                        );

                    using ( BaseLocationListForm form = new BaseLocationListForm( referencesData ) )
                    {
                        if ( form.ShowDialog( this ) == System.Windows.Forms.DialogResult.OK )
                        {
                            // Rows are added only on OK; a cancelled dialog leaves the list
                            // unchanged.
                            SetRowsToListBox( form.SelectedRows );
                        }
                    }
                }
            }
            finally
            {
                if ( needRestoreCanClose )
                {
                    SetCanClose( true );
                }
            }
        }

        private void _addByRegionBtn_Click( object sender, EventArgs e )
        {
            bool needRestoreCanClose = false;
            try
            {
                needRestoreCanClose = SetCanClose( false );

                if ( CheckMultiElement() )
                {
                    DorlarenDataTable referencesData = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(
                        this, RealtyManager.Instance.ReferencesGetTableForRFRegion
                        );

                    // The picker gets the region table, the delegate that loads oblasts for a
                    // chosen region, the multi-element flag and the region name.
                    using ( BaseLocationListLinkForm form = new BaseLocationListLinkForm( referencesData, RealtyManager.Instance.ReferencesGetTableRFOblastByRFRegion, IsMultiElement(), _regionName ) )
                    {
                        if ( form.ShowDialog( this ) == System.Windows.Forms.DialogResult.OK )
                        {
                            SetRowsToListBox( form.SelectedRows );
                        }
                    }
                }
            }
            finally
            {
                if ( needRestoreCanClose )
                {
                    SetCanClose( true );
                }
            }
        }
    }
}
