/*
 * Adds a button that loads a region table, shows it in a picker dialog and adds the rows chosen on
 * OK to the list.
 */
using System;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Grid;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
	internal partial class RFRegionListControl : RealtyManagers.Setting.FormCollection.FormControl.BaseLocationListControl
	{
		public RFRegionListControl()
			: base()
		{
			InitializeComponent();
			
		}
		public override void SetReadOnly(bool value)
		{
			base.SetReadOnly(value);
			_addByListBtn.Enabled = !value;
		}
		private void _addByListBtn_Click(object sender, EventArgs e)
		{
			bool needCanClose = false;
			try
			{
				// The finally block calls SetCanClose(true) only when this call returned true,
				// even if loading or the dialog throws.
				needCanClose = SetCanClose(false);
				if (CheckMultiElement())
				{
					DorlarenDataTable tbl = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(this, RealtyManager.Instance.ReferencesGetTableForRFRegion);
					// Disposing the dialog after use frees it once its selection has been read.
					using (BaseLocationListForm frm = new BaseLocationListForm(tbl))
					{
						if (frm.ShowDialog(this) == DialogResult.OK)
						{
							SetRowsToListBox(frm.SelectedRows);
						}
					}
				}
			}
			finally
			{
				if (needCanClose)
					SetCanClose(true);
			}
		}

	}
}
