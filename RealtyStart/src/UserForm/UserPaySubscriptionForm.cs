/*
 * Lets the user pick a tariff and pay for a subscription. The constructor fills the combo box with
 * tariff items. The pay button resolves the selected Value to a Tariff and compares the user's
 * balance with its price to choose which dialog opens next.
 */
using System;
using System.Windows.Forms;
using RealtyManagers;
using RealtyManagers.Classes;

namespace RealtyStart.UserForm
{
	public partial class UserPaySubscriptionForm : RealtyCommon.Forms.RealtyDialogForm
	{

		public UserPaySubscriptionForm()
		{
			InitializeComponent();
			_tariffComboBox.AddRange(RealtyManager.Instance.Computer.GetTariffItems());
			// Preselects the first tariff so that Value has something to resolve when pay is
			// clicked.
			_tariffComboBox.SelectedIndex = 0;
		}

		#region - EVENTS -

		private void dmirButton1_Click(object sender, EventArgs e)
		{
			Tariff tariff = RealtyManager.Instance.Computer.GetTariffbyID(_tariffComboBox.Value);
			if (RealtyManager.Instance.User.Balance < tariff.Price)
			{
				using (var f = new UserPaySubscriptionTypeForm(tariff.Price))
				{
					if (f.ShowDialog(this) == DialogResult.OK)
					{
						velvoVik.DorlarenProcessDataManager.Instance.DoWork(this, RealtyManager.Instance.ApplicationSavePaySubscription, tariff.Id);
						this.Close();
					}
				}
			}
			else
			{
				using (var paySubsc = new UserPayForm(tariff.Id))
				{
					if (paySubsc.ShowDialog(this) == DialogResult.OK)
					{
						// Only this path sets DialogResult to OK; the short-balance path just
						// closes the form.
						this.DialogResult = DialogResult.OK;
						this.Close();
					}
				}
			}
		}

		protected override void PressEscape()
		{
			_exitButton.PerformClick();
		}

		private void _exitButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion
	}
}
