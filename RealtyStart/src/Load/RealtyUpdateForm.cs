/*
 * Asks the user whether to update the application, showing a caller-supplied description next to a
 * download image, and reports the answer through DialogResult: Yes, No, or Abort when Escape is
 * pressed.
 */
using System.Windows.Forms;

namespace RealtyStart.Load
{
	/// <summary>
	/// Форма для вопроса об автомтическом обновлении приложения
	/// </summary>
	public partial class RealtyUpdateForm : RealtyCommon.Forms.RealtyDialogForm
	{
		public RealtyUpdateForm()
		{
			InitializeComponent();
			// Kept in _image so that the designer Dispose releases it together with the form.
			_image = RealtyStart.Properties.Resources.download;
			panel1.BackgroundImage = _image;
			panel1.BackgroundImageLayout = ImageLayout.Center;
		}

		public RealtyUpdateForm(string description) : this()
		{
			// Runs after the parameterless constructor, so the controls already exist here.
			linkLabel1.Text = description;
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			velvoVik.DorlarenCommonFunction.RunProcIExplorer(e.Link.LinkData.ToString());
			DialogResult = DialogResult.Yes;
		}

		private void _btnYes_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Yes;
			Close();
		}

		private void _btnNo_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.No;
			Close();
		}

		protected override void PressEscape()
		{
			DialogResult = DialogResult.Abort;
			Close();
		}
	}
}
