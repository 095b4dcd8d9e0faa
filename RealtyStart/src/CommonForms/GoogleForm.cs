using System;
using System.Windows.Forms;
using RealtyCommon.Forms;
using velvoVik.Grid;

namespace RealtyStart.CommonForms
{
	/// <summary>
	/// Немодальное окно карты: показывает объявление текущей строки и следует за ней
	/// </summary>
	public partial class GoogleForm : RealtyDialogForm
	{
		private DorlarenDataRow _row;

		public GoogleForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Показать форму
		/// </summary>
		/// <param name="owner">Владелец</param>
		public void ShowGoogle(IWin32Window owner)
		{
			// The map is built only when the form is first shown; while visible, SetGoogle(row)
			// rebuilds it instead.
			if (!Visible)
			{
				Show(owner);
				WindowState = FormWindowState.Normal;
				SetGoogle();
			}
		}

		/// <summary>
		/// Назначить объявление для карты
		/// </summary>
		/// <param name="row">Строка объявления</param>
		public void SetGoogle(DorlarenDataRow row)
		{
			_row = row;

			if (Visible)
				SetGoogle();
		}

		private void SetGoogle()
		{
			if (_row != null)
				_googleMapControl.SetViewHtmlByRow(_row);
		}

		protected override void PressEscape()
		{
			Close();
		}

		private void _closeButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void _googleMapControl_PressEscape()
		{
			Close();
		}

		private void GoogleForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing only hides the form so it can be shown again; the close is cancelled unless
			// the owner itself is closing.
			Hide();
			if (Owner != null)
				Owner.Select();
			if (e.CloseReason != CloseReason.FormOwnerClosing)
				e.Cancel = true;
		}
	}
}
