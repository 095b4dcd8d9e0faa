/*
 * Shows an about dialog: three labels get the program version and the base and data versions from
 * the shared manager's computer object, and both the close button and Escape close it.
 */
using System;
using RealtyCommon;
using RealtyCommon.Forms;
using RealtyManagers;

namespace RealtyStart.ProgramForm
{
	/// <summary>
	/// О программе: версии программы и базы данных
	/// </summary>
	public partial class ProgramAboutForm : RealtyDialogForm
	{
		public ProgramAboutForm()
		{
			InitializeComponent();

			// Runs after InitializeComponent, which creates these labels.
			_programVersionLabel.Text = RealtyCommonFunction.GetProgramVersion();
			_baseVersionLabel.Text = RealtyManager.Instance.Computer.BaseVersion.ToString();
			_dataVersionLabel.Text = RealtyManager.Instance.Computer.DataVersion.ToString();
		}

		private void _closeButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		protected override void PressEscape()
		{
			this.Close();
		}
	}
}
