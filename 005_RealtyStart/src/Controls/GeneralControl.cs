using System;
using System.Windows.Forms;
using RealtyManagers;

namespace RealtyStart.Controls
{
	/// <summary>
	/// Главная страница основного окна
	/// </summary>
	public partial class GeneralControl : UserControl
	{
		public GeneralControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Обновить сведения о базе при каждом показе страницы
		/// </summary>
		private void GeneralControl_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
			{
				_noticeCountLabel.Text = "Объявлений в базе: " + RealtyManager.Instance.Computer.NoticeCount.ToString();
			}
		}
	}
}
