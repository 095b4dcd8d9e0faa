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
		/// Обновить сведения о базе (страница может уже быть показана, например после загрузки данных)
		/// </summary>
		public void SetData()
		{
			_noticeCountLabel.Text = "Объявлений в базе: " + RealtyManager.Instance.Computer.NoticeCount.ToString();
		}

		/// <summary>
		/// Обновить сведения о базе при каждом показе страницы
		/// </summary>
		private void GeneralControl_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
			{
				SetData();
			}
		}
	}
}
