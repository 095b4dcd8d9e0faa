using velvoVik.Forms;

namespace RealtyCommon.Forms
{
    /// <summary>
    /// Базовая форма диалоговых окон программы
    /// </summary>
    public partial class RealtyDialogForm : DorlarenDialogForm
    {
        public RealtyDialogForm()
        {
            InitializeComponent();
        }
    }
}
