using System;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Editors;
using RealtyManagers;
using RealtyCommon.Forms;

namespace RealtyStart.CommonForms
{
	/// <summary>
	/// Выбор рубрики для нового объявления: предлагаются только конечные рубрики
	/// </summary>
	public partial class ChooseRubricaForm : RealtyDialogForm
	{
		public ChooseRubricaForm()
		{
			InitializeComponent();

			// Parent rubrics have no edit form, so only the leaves are offered; each item
			// carries the rubric ID as its value and the full path as its text.
			_rubricaListBox.AddRange(RealtyManager.Instance.SettingCollection.RubricaCollectionList.Rubrica.GetDmirItemsWithoutParents());
			if (_rubricaListBox.ItemCount > 0)
			{
				_rubricaListBox.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Показать выбор рубрики
		/// </summary>
		/// <param name="owner">Владелец</param>
		/// <returns>Идентификатор выбранной рубрики или -1</returns>
		public int ShowChoose(IWin32Window owner)
		{
			if (ShowDialog(owner) == DialogResult.OK && _rubricaListBox.SelectedItem != null)
			{
				return (int)_rubricaListBox.SelectedItem.Value;
			}
			return -1;
		}

		private void _okButton_Click(object sender, EventArgs e)
		{
			if (_rubricaListBox.SelectedItem == null)
			{
				DorlarenMessageBox.ShowWarning(this, "Не выбрана рубрика!");
				return;
			}
			DialogResult = DialogResult.OK;
		}

		private void _closeButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void _rubricaListBox_ItemDoubleClick(object item, int index)
		{
			_okButton_Click(null, null);
		}

		protected override void PressEscape()
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		protected override void PressCtrlEnter()
		{
			_okButton_Click(null, null);
		}

		protected override void PressShiftEnter()
		{
			_okButton.Select();
		}
	}
}
