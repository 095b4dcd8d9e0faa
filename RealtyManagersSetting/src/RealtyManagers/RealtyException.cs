/*
 * Carries a user-facing message, a collected detail text and a display type, and shows itself as a
 * modal dialog. The constructors that take an inner exception build the detail text by walking the
 * inner-exception chain. ShowException picks a form by type. For a full error form, a Yes answer
 * sends the message and detail through RealtyManager.Instance.ApplicationSetError and reports
 * success or failure.
 */
using System;
using System.Windows.Forms;
using System.Web;
using Microsoft.Win32;

using velvoVik;
using RealtyProxy;
using velvoVik.Forms;
using velvoVik.Editors;
using velvoVik.Editors.Popup;

using RealtyCommon;
using RealtyManagers.Setting;

namespace RealtyManagers
{
	public class RealtyException : Exception
	{
		/// <summary>
		/// Display type: 1 is the detailed error form, 2 an error box and 3 a confirmation box; any
		/// other value shows nothing.
		/// </summary>
		private int _realtyExceptionType = 1;
		private string _innerMessage = String.Empty;
		private bool _needShowSendButton = true;

		public RealtyException(string message, int realtyExceptionType)
			:base(message)
		{
			_realtyExceptionType = realtyExceptionType;
		}

		public RealtyException(string message, Exception innerEx):base(message)
		{
			_innerMessage = RealtyCommonFunction.GetMessFromException(innerEx);

			// The detail starts with the inner exception's own text and is then extended with
			// details from deeper in its chain.
			if (innerEx != null) _innerMessage += GetInnerMessage(innerEx);
		}

		/// <summary>
		/// Recurses down InnerException links and appends, after a line break, the stored detail of
		/// each RealtyException it meets, including the starting one; other exception types add
		/// nothing.
		/// </summary>
		private string GetInnerMessage(Exception ex)
		{
			string innerMessage = String.Empty;

			if (ex is RealtyException)
				innerMessage += "\r\n" + (ex as RealtyException)._innerMessage;

			if (ex.InnerException != null)
				innerMessage += GetInnerMessage(ex.InnerException);

			return innerMessage;
		}

		public RealtyException(string message, Exception innerEx, bool needShowSendButton)
			:this(message, innerEx)
		{
			_needShowSendButton = needShowSendButton;
		}

		public RealtyException(string message, string innerMessage, int realtyExceptionType)
			:base(message)
		{
			_realtyExceptionType = realtyExceptionType;
			_innerMessage = innerMessage;
		}

		public void ShowException(IWin32Window owner)
		{
			Form form = null;

			try
			{
				// Construction sits inside the try so that the finally always disposes whichever
				// form was created.
				switch (_realtyExceptionType)
				{
					case 1:  
						form = new DorlarenErrorForm(this.Message, 
							_innerMessage, _needShowSendButton);
						break;

					case 3:
						form = new DorlarenMessageBoxForm(this.Message, MessageBoxType.isCorrect);
						break;

					case 2:
						form = new DorlarenMessageBoxForm(this.Message, MessageBoxType.isError);
						break;
				}

				if (form != null)
				{
					form.StartPosition = FormStartPosition.CenterScreen;

					// Only a Yes result triggers sending; the send and its outcome message use the
					// still-open error form as owner.
					if (form.ShowDialog(owner) == DialogResult.Yes)
					{
						Form progressForm = null;

						try
						{
							DorlarenProcessDataManager.Instance.DoWork(form, 
								new DorlarenProcessDataDelegate(RealtyManager.Instance.ApplicationSetError), 
								new object[] {this.Message, _innerMessage});
							
							DorlarenMessageBox.ShowCorrect(form, "Сообщение об ошибке успешно отправленно!");
						}
						catch
						{
							DorlarenMessageBox.ShowError(form, "Сообщение об ошибке не отправленно!!");
						}
						finally
						{
							DorlarenCommonFunction.DisposeObject(progressForm);
						}
					}
				}
			}
			finally
			{
				DorlarenCommonFunction.DisposeObject(form);
			}
		}
	}
}
