using System.Windows.Forms;

namespace RealtyCommon.Forms
{
    /// <summary>
    /// Базовая форма окон программы (главное окно, окно загрузки)
    /// </summary>
    public partial class RealtyBaseForm : Form
    {
        public RealtyBaseForm()
        {
            InitializeComponent();
        }
    }
}
