/*
 * Read-only dialog that shows the current user's details and the computer identifier. It takes
 * them from the RealtyManager singleton once, at construction. The link opens the address stored
 * in its link data, and the Escape key goes through the exit button.
 */
using System;
using System.Windows.Forms;
using RealtyManagers;

namespace RealtyStart.UserForm
{
  public partial class UserSettingForm : RealtyCommon.Forms.RealtyDialogForm
  {
	  public UserSettingForm()
		{
			InitializeComponent();

      string infoLinkStr = "http://portal.example/user/profile/default.aspx";
      _userInfoLinkLabel.Text = infoLinkStr;
      // The address is kept as link data, which the LinkClicked handler passes to the browser.
      _userInfoLinkLabel.Links.Add(0, infoLinkStr.Length, infoLinkStr);
		  // Runs after InitializeComponent so that the text boxes exist.
		  RefreshData();
		}

    /// <summary>
    /// Обновляет информацию о пользователе
    /// </summary>
		private void RefreshData()
		{
      // Values are copied once, and later changes to the user are not shown.
      _userFirstNameTextBox.Value = RealtyManager.Instance.User.FirstName;
      _userLastNameTextBox.Value = RealtyManager.Instance.User.LastName;
		  _userAgencyTextBox.Value = RealtyManager.Instance.User.Agency;
      _userWebSiteTextBox.Value = RealtyManager.Instance.User.WebSite;
      _userPhonesTextBox.Value = RealtyManager.Instance.User.Phones;
      _computerGuidTextBox.Value = RealtyManager.Instance.Computer.Guid.ToString();
		}

    /// <summary>
    /// Escape takes the same path as the exit button and closes with Cancel.
    /// </summary>
    protected override void PressEscape()
    {
      _exitButton.PerformClick();
		}

    // ---------------------------------------------------------------------------
    // EVENTS
    // ---------------------------------------------------------------------------

    private void _exitButton_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void _addBalanceButton_Click(object sender, EventArgs e)
    {
      velvoVik.DorlarenCommonFunction.RunProcIExplorer("http://portal.example/user/account/?mode=AddMoney");
    }

    private void _userInfoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      velvoVik.DorlarenCommonFunction.RunProcIExplorer(e.Link.LinkData.ToString());
    }
  }
}
