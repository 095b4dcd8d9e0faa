using System;
using System.Windows.Forms;
using System.Drawing;
using velvoVik.Buttons;
using velvoVik.Properties;
using velvoVik.Panels;

namespace velvoVik.Forms
{
	#region description
	/// <summary>
	///	Диалоговое окно с кнопками Да, Нет и ОК.
	///	При вызове форма подгоняется по размерам содержимого.
	/// </summary>
	#endregion
	public partial class DorlarenMessageBoxForm : DorlarenDialogForm
	{
		#region constructor
		/// <summary>
		/// Инициализация формы.
		/// </summary>
		public DorlarenMessageBoxForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Инициализация формы конструктором с параметрами.
		/// </summary>
		/// <param name="message">Сообщение.</param>
		/// <param name="type">Тип сообщения.</param>
		public DorlarenMessageBoxForm(string message, MessageBoxType type)
			: this(message, type, string.Empty)
		{ }
		/// <summary>
		/// Инициализация формы конструктором с параметрами.
		/// </summary>
		/// <param name="message">Сообщение.</param>
		/// <param name="type">Тип сообщения.</param>
		/// <param name="caption">Заголовок.</param>
		public DorlarenMessageBoxForm(string message, MessageBoxType type, string caption)
			: this()
		{
			SetMessageBoxType(type);
			//
			textBox1.Text = message;
			// Line indexes are zero-based, so adding one gives the number of lines the wrapped
			// text fills; a null message throws here.
			int lineNumber = textBox1.GetLineFromCharIndex(message.Length) + 1;
			using (Graphics g = this.textBox1.CreateGraphics())
			{
				SizeF szf = g.MeasureString(message, this.textBox1.Font, this.textBox1.Width);
				// Resizes the form by the gap between the measured text (plus 5) and the text box,
				// which is anchored on all sides and follows. For example, a 26.4 measure gives
				// 31, so a 40-high box makes the form 9 shorter.
				this.Height += (int)(szf.Height + 5) - this.textBox1.Height;

				if (lineNumber == 1)
				{
					// Only single-line text narrows the form, by the unused box width: 245 minus
					// 100.5 trims 144.
					this.Width -= (int)(this.textBox1.Width - szf.Width);
					if (this.Width < this.MinimumSize.Width)
						this.Width = this.MinimumSize.Width;
				}
			}
			// An empty caption keeps the designer title.
			if (caption != String.Empty)
				this.Text = caption;
		}
		#endregion constructor

		#region Private Methods
		/// <summary>
		/// Переключение между режимами сообщения.
		/// </summary>
		/// <param name="type">Режим сообщения.</param>
		private void SetMessageBoxType(MessageBoxType type)
		{
			// Each case below hides only what it does not use.
			_btnNo.Visible = true;
			_btnOk.Visible = true;
			_btnYes.Visible = true;

			// Every handled type must set _btnActive, because Select below uses it.
			switch (type)
			{
				case MessageBoxType.isQuestion:
					_image = Resources.help;
					_btnOk.Visible = false;
					_btnActive = _btnYes;
					break;
				case MessageBoxType.isWarning:
					_image = Resources.info;
					_btnNo.Visible = false;
					_btnYes.Visible = false;
					_btnActive = _btnOk;
					break;
				case MessageBoxType.isCorrect:
					_image = Resources.apply;
					_btnNo.Visible = false;
					_btnYes.Visible = false;
					_btnActive = _btnOk;
					break;
				case MessageBoxType.isError:
					_image = Resources.cancel;
					_btnNo.Visible = false;
					_btnYes.Visible = false;
					_btnActive = _btnOk;
					break;
			}

			panel1.BackgroundImage = _image;
			_btnActive.Select();
		}
		#endregion Private Methods

		#region On Events
		/// <summary>
		/// Событие кнопки "ОК".
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _btnOk_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// Событие кнопки "Нет".
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _btnNo_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.No;
		}
		/// <summary>
		/// Событие кнопки "Да".
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _btnYes_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Yes;
		}
		/// <summary>
		/// Событие кнопки "ESC".
		/// </summary>
		protected override void PressEscape()
		{
			// Abort differs from No, so callers can tell a cancel from an answer.
			this.DialogResult = DialogResult.Abort;
			this.Close();
		}
		/// <summary>
		/// Событие кнопки "Ctrl+Enter".
		/// </summary>
		protected override void PressCtrlEnter()
		{
			_btnActive.Select();
			// Ctrl+Enter confirms only OK or Yes, never No.
			if (_btnActive == _btnOk)
				this._btnOk_Click(null, null);
			else if (_btnActive == _btnYes)
				this._btnYes_Click(null, null);
		}
		/// <summary>
		/// Событие кнопки "Shift+Enter".
		/// </summary>
		protected override void PressShiftEnter()
		{
			_btnActive.Select();
		}
		#endregion
	}
}
