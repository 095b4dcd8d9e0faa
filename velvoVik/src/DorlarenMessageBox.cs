/*
 * Shows the program's own message dialog, DorlarenMessageBoxForm, modally in four kinds: warning,
 * correct, question and error. Every method follows the same path: build the form with the
 * message, the kind and, in the three-argument overloads, a caption; choose where it appears; show
 * it with ShowDialog; and dispose it when the using block ends. Warning and correct dialogs return
 * nothing. Question and error dialogs return the DialogResult of the button the user closed them
 * with.
 */
using System.Windows.Forms;
using velvoVik.Forms;

namespace velvoVik
{
	public class DorlarenMessageBox
	{
		public static void ShowWarning(IWin32Window owner, string message)
		{
			using (DorlarenMessageBoxForm form = new DorlarenMessageBoxForm(message, MessageBoxType.isWarning))
			{
				// With no owner there is no parent window to center on, so the dialog is centered
				// on the screen instead; every method below makes the same choice.
				if (owner == null) form.StartPosition = FormStartPosition.CenterScreen;
				else form.StartPosition = FormStartPosition.CenterParent;

				// ShowDialog blocks until the dialog closes, and a form shown modally is not
				// disposed on close, so the using block has to dispose it.
				form.ShowDialog(owner);
			}
		}

		public static void ShowWarning(IWin32Window owner, string message, string caption)
		{
			using (DorlarenMessageBoxForm form = new DorlarenMessageBoxForm(message, MessageBoxType.isWarning, caption))
			{
				if (owner == null) form.StartPosition = FormStartPosition.CenterScreen;
				else form.StartPosition = FormStartPosition.CenterParent;
                 
				form.ShowDialog(owner);
			}
		}

		public static void ShowCorrect(IWin32Window owner, string message)
		{
			using (DorlarenMessageBoxForm form = new DorlarenMessageBoxForm(message, MessageBoxType.isCorrect))
			{
				if (owner == null) form.StartPosition = FormStartPosition.CenterScreen;
				else form.StartPosition = FormStartPosition.CenterParent;
				
				form.ShowDialog(owner);
			}
		}

		public static void ShowCorrect(IWin32Window owner, string message, string caption)
		{
			using (DorlarenMessageBoxForm form = new DorlarenMessageBoxForm(message, MessageBoxType.isCorrect, caption))
			{
				if (owner == null) form.StartPosition = FormStartPosition.CenterScreen;
				else form.StartPosition = FormStartPosition.CenterParent;

				form.ShowDialog(owner);
			}
		}

		/// <summary>
		/// Returns the dialog's result so the caller can branch on the user's answer.
		/// </summary>
		public static DialogResult ShowQuestion(IWin32Window owner, string message)
		{
			using (DorlarenMessageBoxForm form = new DorlarenMessageBoxForm(message, MessageBoxType.isQuestion))
			{
				if (owner == null) form.StartPosition = FormStartPosition.CenterScreen;
				else form.StartPosition = FormStartPosition.CenterParent;

				return form.ShowDialog(owner);
			}
		}

		public static DialogResult ShowQuestion(IWin32Window owner, string message, string caption)
		{
			using (DorlarenMessageBoxForm form = new DorlarenMessageBoxForm(message, MessageBoxType.isQuestion, caption))
			{
				if (owner == null) form.StartPosition = FormStartPosition.CenterScreen;
				else form.StartPosition = FormStartPosition.CenterParent;

				return form.ShowDialog(owner);
			}
		}

		public static System.Windows.Forms.DialogResult ShowError(IWin32Window owner, string message)
		{
			using (DorlarenMessageBoxForm form = new DorlarenMessageBoxForm(message, MessageBoxType.isError))
			{
				if (owner == null) form.StartPosition = FormStartPosition.CenterScreen;
				else form.StartPosition = FormStartPosition.CenterParent;

				return form.ShowDialog(owner);
			}
		}

		public static System.Windows.Forms.DialogResult ShowError(IWin32Window owner, string message, string caption)
		{
			using (DorlarenMessageBoxForm form = new DorlarenMessageBoxForm(message, MessageBoxType.isError, caption))
			{
				if (owner == null) form.StartPosition = FormStartPosition.CenterScreen;
				else form.StartPosition = FormStartPosition.CenterParent;

				return form.ShowDialog(owner);
			}
		}
	}
}
