using System;
using System.Windows.Forms;
using velvoVik.Properties;

namespace velvoVik.Forms
{
	#region description
	/// <summary>
	///	Окно ошибки: сообщение, подробности и кнопка отправки сообщения об ошибке.
	///	Результат Yes означает, что пользователь хочет отправить сообщение.
	/// </summary>
	#endregion
	public partial class DorlarenErrorForm : DorlarenDialogForm
	{
		#region constructor
		/// <summary>
		/// Инициализация формы.
		/// </summary>
		public DorlarenErrorForm()
		{
			InitializeComponent();
			_imagePanel.BackgroundImage = Resources.cancel;
		}
		/// <summary>
		/// Инициализация формы конструктором с параметрами.
		/// </summary>
		/// <param name="message">Сообщение.</param>
		/// <param name="innerMessage">Подробности ошибки.</param>
		/// <param name="needShowSendButton">Показывать кнопку отправки сообщения об ошибке.</param>
		public DorlarenErrorForm(string message, string innerMessage, bool needShowSendButton)
			: this()
		{
			_messageTextBox.Text = message;
			_innerMessageTextBox.Text = innerMessage;
			_btnSend.Visible = needShowSendButton;
		}
		#endregion constructor

		#region On Events
		/// <summary>
		/// Событие кнопки "Отправить".
		/// </summary>
		private void _btnSend_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Yes;
		}
		/// <summary>
		/// Событие кнопки "Закрыть".
		/// </summary>
		private void _btnClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// Событие кнопки "ESC".
		/// </summary>
		protected override void PressEscape()
		{
			this._btnClose_Click(null, null);
		}
		/// <summary>
		/// Событие кнопки "Ctrl+Enter".
		/// </summary>
		protected override void PressCtrlEnter()
		{
			if (_btnSend.Visible)
				this._btnSend_Click(null, null);
		}
		#endregion On Events
	}
}
