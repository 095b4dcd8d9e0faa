using System;
using System.Windows.Forms;
using velvoVik;
using RealtyCommon.Forms;
using RealtyManagers.Classes;

namespace RealtyStart
{
	/// <summary>
	/// Просмотр объявления, размещенного через другой источник: текст, ссылка для изменения и статистика
	/// </summary>
	public partial class ViewAnotherSourceForm : RealtyDialogForm
	{
		/// <param name="fullDescription">Полный текст объявления</param>
		/// <param name="editLink">Ссылка для изменения объявления на сайте</param>
		/// <param name="stat">Статистика просмотров и переходов</param>
		public ViewAnotherSourceForm(string fullDescription, string editLink, UsersNoticeStat stat)
		{
			InitializeComponent();

			_descriptionRichTextBox.Value = fullDescription;

			if (!string.IsNullOrEmpty(editLink))
			{
				_editLinkLabel.Text = editLink;
				_editLinkLabel.Links.Add(0, editLink.Length, editLink);
			}
			else
			{
				_editLinkLabel.Text = "нет";
			}

			if (stat != null && stat.HasStat)
			{
				_viewCountLabel.Text = stat.ViewCount.ToString();
				_clickCountLabel.Text = stat.ClickCount.ToString();
			}
			else
			{
				_viewCountLabel.Text = "нет данных";
				_clickCountLabel.Text = "нет данных";
			}
		}

		private void _editLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DorlarenCommonFunction.RunProcIExplorer(e.Link.LinkData.ToString());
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
