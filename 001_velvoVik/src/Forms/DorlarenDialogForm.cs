using System.Windows.Forms;

namespace velvoVik.Forms
{
	#region description
	/// <summary>
	///	Базовое диалоговое окно: панель содержимого, нижняя панель кнопок
	///	и клавиши Esc, Ctrl+Enter, Shift+Enter.
	/// </summary>
	#endregion
	public partial class DorlarenDialogForm : Form
	{
		#region constructor
		/// <summary>
		/// Инициализация формы.
		/// </summary>
		public DorlarenDialogForm()
		{
			InitializeComponent();
		}
		#endregion constructor

		#region Virtual Methods
		/// <summary>
		/// Событие кнопки "ESC". По умолчанию закрывает окно.
		/// </summary>
		protected virtual void PressEscape()
		{
			this.Close();
		}
		/// <summary>
		/// Событие кнопки "Ctrl+Enter".
		/// </summary>
		protected virtual void PressCtrlEnter()
		{
		}
		/// <summary>
		/// Событие кнопки "Shift+Enter".
		/// </summary>
		protected virtual void PressShiftEnter()
		{
		}
		#endregion Virtual Methods

		#region Overrides
		/// <summary>
		/// Клавиши диалога обрабатываются до элементов управления формы.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.Escape:
					PressEscape();
					return true;
				case Keys.Control | Keys.Enter:
					PressCtrlEnter();
					return true;
				case Keys.Shift | Keys.Enter:
					PressShiftEnter();
					return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion Overrides
	}
}
