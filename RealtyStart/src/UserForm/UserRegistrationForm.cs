/*
 * Checks the e-mail and the twice-entered password, then passes them with the remember-me flag to
 * the registration call through the process-data manager and shows the message it returns. Success
 * sets DialogResult to Yes. The link label opens the site address set in the constructor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Editors;
using RealtyManagers;
using RealtyCommon.Forms;
using System.Text.RegularExpressions;

namespace RealtyStart.UserForm
{
	public partial class UserRegistrationForm : RealtyDialogForm 
	{
		public UserRegistrationForm()
		{
			InitializeComponent();

			string siteUrl = "http://realty.example";

			this._realtySiteLinkLabel.Text = siteUrl;
			// The link spans the whole text and stores the address as its LinkData, which the
			// click handler reads back.
			this._realtySiteLinkLabel.Links.Add(0, siteUrl.Length, siteUrl);

		}

		private void _closeButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void _registerButton_Click(object sender, EventArgs e)
		{
			try
			{
				Regex isEmail = new Regex(@"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
				if (isEmail.IsMatch(this._emailTextBox.Value.Trim().ToLower()) == false)
				{
					DorlarenMessageBox.ShowWarning(this, "В поле E-Mail должен быть корректный адрес электронной почты.");
					return;
				}

				if (this._password1TextBox.Value != this._password2TextBox.Value)
				{
					DorlarenMessageBox.ShowWarning(this, "Пароли не совпадают.");
					return;
				}

				// Checked after the comparison, so two empty fields pass the match but stop here.
				if (this._password1TextBox.Value == string.Empty)
				{
					DorlarenMessageBox.ShowWarning(this, "Пароль не должен быть пустым.");
					return;
				}

				var registrationInfo =
					(RealtyReturnUserRegistartionInfo)DorlarenProcessDataManager.Instance.DoWork(this, RealtyManager.Instance.UserAddRegistration,
					                                                                         _emailTextBox.Value.Trim().ToLower(),
					                                                                         _password1TextBox.Value.Trim(),
					                                                                         _needSaveUserCheckBox.Checked);

				if (registrationInfo.IsRegister)
				{
					if (registrationInfo.Message != string.Empty)
						DorlarenMessageBox.ShowCorrect(this, registrationInfo.Message);

					// Only success sets a result; on failure the form stays open for another try.
					DialogResult = DialogResult.Yes;
				}
				else
				{
					if (registrationInfo.Message != string.Empty)
						DorlarenMessageBox.ShowError(this, registrationInfo.Message);
				}
				
			}
			catch (Exception ex)
			{
				// Errors already of this type pass up unchanged; any other is wrapped with a
				// general registration message.
				if (ex is RealtyException)
					throw ex;

				throw new RealtyException("Ошибка при регистрации пользователя!", ex);
			}
		}

		protected override void PressEscape()
		{
			// Escape sets Abort, while the close button sets no result of its own.
			this.DialogResult = DialogResult.Abort;
			this.Close();
		}

		protected override void PressCtrlEnter()
		{
			this._registerButton.PerformClick();
		}

		protected override void PressShiftEnter()
		{
			this._registerButton.Select();
		}

		private void dmirLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DorlarenCommonFunction.RunProcIExplorer(e.Link.LinkData.ToString());
		}
	}
}
