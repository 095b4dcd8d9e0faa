using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using velvoVik;
using velvoVik.Editors;
using RealtyCommon.Forms;
using RealtyManagers;
using RealtyManagers.Setting.DictionaryCollection;

namespace RealtyStart.ProgramForm
{
	/// <summary>
	/// Жалоба на объявление или сообщение разработчикам
	/// </summary>
	public partial class ProgramSendMessageForm : RealtyDialogForm
	{
		/// <summary>
		/// Жалоба на объявление
		/// </summary>
		private bool _isNoticeMessage;

		/// <summary>
		/// Идентификатор объявления жалобы (-1 для сообщения)
		/// </summary>
		private int _noticeID;

		/// <param name="isNoticeMessage">true - жалоба на объявление, false - сообщение разработчикам</param>
		/// <param name="noticeID">Идентификатор объявления, -1 для сообщения</param>
		public ProgramSendMessageForm(bool isNoticeMessage, int noticeID)
		{
			InitializeComponent();

			_isNoticeMessage = isNoticeMessage;
			_noticeID = noticeID;

			UserMessageType messageType = RealtyManager.Instance.SettingCollection.DictionaryCollectionList.UserMessageType;

			if (_isNoticeMessage)
			{
				// The collection holds only the complaint kinds (11-16); a plain message is not
				// one of them. No kind is preselected, so the user has to name one.
				_typeComboBox.AddRange(messageType.GetDmirItems());
				this.Text = "Жалоба на объявление";
				_groupBox.Caption = "Жалоба на объявление";
			}
			else
			{
				// A message has one type, so there is nothing to choose.
				_typeComboBox.Add(messageType.Message.CreateDmirItem());
				_typeComboBox.Value = messageType.Message.Value;
				_typeComboBox.Visible = false;
				this.Text = "Отправить сообщение";
				_groupBox.Caption = "Сообщение разработчикам";
			}

			if (RealtyManager.Instance.User.IsLogined)
			{
				_emailTextBox.Value = RealtyManager.Instance.User.Login;
			}
		}

		private void _sendButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (_typeComboBox.Value == null)
				{
					DorlarenMessageBox.ShowWarning(this, "Не выбран тип жалобы!");
					return;
				}

				string email = _emailTextBox.Value.Trim().ToLower();
				Regex isEmail = new Regex(@"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
				// The reply address may stay empty; when given it must be an address.
				if (email != string.Empty && isEmail.IsMatch(email) == false)
				{
					DorlarenMessageBox.ShowWarning(this, "В поле E-Mail должен быть корректный адрес электронной почты.");
					return;
				}

				// A complaint may go with its kind alone; a message needs its text.
				if (!_isNoticeMessage && _textRichTextBox.Value.Trim() == string.Empty)
				{
					DorlarenMessageBox.ShowWarning(this, "Введите текст сообщения.");
					return;
				}

				DorlarenProcessDataManager.Instance.DoWork(this, RealtyManager.Instance.ApplicationSetUserMessage,
				                                           (int)_typeComboBox.Value,
				                                           _noticeID,
				                                           email,
				                                           _textRichTextBox.Value.Trim());

				DorlarenMessageBox.ShowCorrect(this, "Сообщение успешно отправлено!");
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				if (ex is RealtyException)
					throw ex;

				throw new RealtyException("Ошибка при отправлении сообщения!", ex);
			}
		}

		private void _closeButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		protected override void PressEscape()
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		protected override void PressCtrlEnter()
		{
			_sendButton_Click(null, null);
		}

		protected override void PressShiftEnter()
		{
			_sendButton.Select();
		}
	}
}
