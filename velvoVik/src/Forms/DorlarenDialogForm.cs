using System.Drawing;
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

		#region Auto scaling
		/// <summary>
		/// Mono масштабирует всю форму заново в конце InitializeComponent каждого уровня наследования
		/// (каждый задаёт AutoScaleDimensions 6x13), и форма в три-четыре уровня вырастала во столько же раз.
		/// Пока форма строится, масштаб откладывается и выполняется один раз, перед созданием окна.
		/// </summary>
		private bool _autoScaleHeld = true;

		protected override bool ScaleChildren
		{
			get { return !_autoScaleHeld && base.ScaleChildren; }
		}

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			if (!_autoScaleHeld)
				base.ScaleControl(factor, specified);
		}

		protected override void CreateHandle()
		{
			if (_autoScaleHeld)
			{
				_autoScaleHeld = false;
				if (AutoScaleMode == AutoScaleMode.Font)
					AutoScaleDimensions = new SizeF(6F, 13F);
			}
			base.CreateHandle();
		}
		#endregion Auto scaling
	}
}
