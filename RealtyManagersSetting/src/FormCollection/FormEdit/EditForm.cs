/*
 * Edits one data row in a dialog. The constructor stores the row and read-only flag and shows a
 * link to the row's web address when one exists. SetControlsFromRow fills the controls and hides
 * Save in read-only mode. Save checks required fields, writes the controls back into the row and
 * closes with OK.
 */
using System;

using System.Windows.Forms;
using velvoVik;
using velvoVik.Grid;
using velvoVik.Panels;
using RealtyCommon.Forms;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyCommon.Controls;
using RealtyManagers.Properties;

namespace RealtyManagers.Setting.FormCollection.FormEdit
{
	public partial class EditForm 
		: RealtyDialogForm
	{
		private DorlarenDataRow _row;
		protected bool _readOnly;
		protected RealtyDictionaryCollectionList _dictionryCollection;

		private EditForm()
		{
			InitializeComponent();
		}

		public EditForm(RealtyDictionaryCollectionList dictionryCollection, DorlarenDataRow row, bool readOnly)
			: this()
		{
			_dictionryCollection = dictionryCollection;
			_readOnly = readOnly;
			_row = row;
			_btnSave.Select();

			var url = RealtyManager.Instance.UsersNoticeGetUrl(_row);
			if (!string.IsNullOrEmpty(url))
			{
				this.linkLabel1.Text = @"Объявление на сайте: " + url;
				// The link starts after the prefix, so only the URL part is clickable, and it
				// carries the URL as LinkData for linkLabel1_LinkClicked.
				this.linkLabel1.Links.Add("Объявление на сайте: ".Length, url.Length, url);
			}
			else
			{
				this.linkLabel1.Visible = false;
			}
		}

		protected void SetControlsFromRow()
		{
			// Hiding Save in read-only mode also turns off the unsaved-changes prompt in
			// FormEdit_FormClosing.
			_btnSave.Visible = !_readOnly;

			FormCommonFunctions.SetControlFromRow(this, _row, _readOnly);
		}


		protected override void PressEscape()
		{
			_btnExit.PerformClick();
		}

		protected override void PressShiftEnter()
		{
			this._btnSave.Select();
		}

		protected override void PressCtrlEnter()
		{
			_btnSave.PerformClick();
		}

		private void _btnExit_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Abort;
			Close();
		}
		private void _btnSave_Click(object sender, EventArgs e)
		{
			var ctrl = FormCommonFunctions.CheckFillValues(this);
			if (ctrl != null)
			{
				DorlarenMessageBox.ShowWarning(this, "Поле '" + ctrl.Caption + "' должно быть заполнено!");
				ctrl.SelectControl();
				return;
			}
			// The row is changed only once every required field is filled, so an aborted dialog
			// leaves it untouched.
			FormCommonFunctions.SetRowFromControl(this, _row);
			DialogResult = DialogResult.OK;
			Close();
		}

		private void FormEdit_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Exit sets Abort rather than OK, so it still asks for confirmation while the form is
			// editable.
			if (_btnSave.Visible && DialogResult != DialogResult.OK)
				if (DorlarenMessageBox.ShowQuestion(this, "Изменения не будут сохранены!" + "\r\n" +
													"Вы действительно хотите выйти?") !=
					DialogResult.Yes)
					e.Cancel = true;
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DorlarenCommonFunction.RunProcIExplorer(e.Link.LinkData.ToString());
		}
	}
}
