/*
 * Lets a user sign in with an e-mail and password, or branch off to registration or password
 * recovery, and reports success to the caller by setting DialogResult to Yes. The constructor
 * prefills the fields and chooses where focus lands. Plain Enter in either text box, Ctrl+Enter
 * and the "Войти" button all lead to _okButton_Click. That handler validates the input locally,
 * then passes the normalized values to RealtyManager's UserCheckRegistration through
 * DorlarenProcessDataManager. Escape goes through the Cancel button, which closes the form without
 * setting Yes.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RealtyCommon.Forms;
using velvoVik;
using RealtyManagers;

namespace RealtyStart.UserForm
{
    /// <summary>
    /// Форма авторизации пользователей
    /// </summary>
    public partial class UserAuthenticationForm : RealtyDialogForm
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public UserAuthenticationForm(string login, string password, bool needSaveUser)
        {
            InitializeComponent();

            // The password and the checkbox are only restored when a login is given; with a null
            // or empty login all fields keep their designer defaults.
            if ((login != null) && (login != string.Empty))
            {
                _emailTextBox.Value = login;
                // With both values known, focus goes to the OK button; with only a login, it goes
                // to the password box so the user can type there.
                if ((password != null) && (password != string.Empty))
                {
                    _passwordTextBox.Value = password;
                    _okButton.Select();
                }
                else
                    _passwordTextBox.SelectControl();
                _needSaveUserCheckBox.Checked = needSaveUser;
            }
        }

        #region Переназначение горячих клавиш
        /// <summary>
        /// Выполняет действия при нажатии комбинации клавиш Esc (эквивалент нажатию кнопки "Отмена")
        /// </summary>
        protected override void PressEscape()
        {
            _closeButton.PerformClick();
        }

        /// <summary>
        /// Выполняет действия при нажатии комбинации клавиш Ctrl+Enter (эквивалент нажатию кнопки "Войти")
        /// </summary>
        protected override void PressCtrlEnter()
        {
            _okButton.PerformClick();
        }

        /// <summary>
        /// Осуществляет установку фокуса на кнопку "Войти" при нажатии комбинации клавиш Shift+Enter
        /// </summary>
        protected override void PressShiftEnter()
        {
            _okButton.Select();
        }
        #endregion

        #region Действия по закрытию формы

        /// <summary>
        /// Закрывает форму (кнопка отмены)
        /// </summary>
        private void _closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Регистрация/авторизация

        /// <summary>
        /// Осуществляет авторизацию пользователя
        /// </summary>
        private void _okButton_Click(object sender, EventArgs e)
        {
            try
            {
                Regex regex = new Regex(@"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
                if (!regex.IsMatch(_emailTextBox.Value.Trim().ToLower()))
                {
                    DorlarenMessageBox.ShowWarning(this, "В поле E-Mail должен быть корректный адрес электронной почты.");
                    return;
                }
                // Only an exactly empty value is refused here, while the value sent below is
                // trimmed.
                if (_passwordTextBox.Value == string.Empty)
                {
                    DorlarenMessageBox.ShowWarning(this, "Пароль не должен быть пустым.");
                    return;
                }

                // DoWork runs UserCheckRegistration with the array as its arguments, in the order
                // e-mail, password, remember flag, and the result is cast to the registration
                // info.
                RealtyReturnUserRegistartionInfo info = (RealtyReturnUserRegistartionInfo)
                    DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(RealtyManager.Instance.UserCheckRegistration), 
                    new object[] { _emailTextBox.Value.Trim().ToLower(), _passwordTextBox.Value.Trim(), _needSaveUserCheckBox.Checked });
                // Only a successful check sets Yes and so ends a modal dialog; on failure the form
                // stays open for another attempt. An empty message is not shown in either case.
                if (info.IsRegister)
                {
                    if (info.Message != string.Empty)
                    {
                        DorlarenMessageBox.ShowCorrect(this, info.Message);
                    }
                    this.DialogResult = DialogResult.Yes;
                }
                else
                {
                    if (info.Message != string.Empty)
                    {
                        DorlarenMessageBox.ShowError(this, info.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // RealtyException is passed on as is; any other exception is wrapped with a
                // generic sign-in error message and kept as the inner exception.
                if (ex is RealtyException)
                    throw ex;
                else
                    throw new RealtyException("Ошибка при авторизации пользователя!", ex);
            }
        }

        /// <summary>
        /// Открывает форму регистрации пользователя
        /// </summary>
        private void _registerLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A successful registration also ends this form with Yes, so the caller treats it the
            // same as a sign-in.
            using (UserRegistrationForm form = new UserRegistrationForm())
            {
                if (form.ShowDialog(this) == DialogResult.Yes)
                {
                    this.DialogResult = DialogResult.Yes;
                }
            }
        }

        /// <summary>
        /// Only Enter without modifiers submits; Ctrl+Enter and Shift+Enter are left to the form's
        /// hotkey overrides.
        /// </summary>
        private void _emailTextEdit_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (!e.Alt) && (!e.Control) && (!e.Shift))
                _okButton.PerformClick();
        }

        /// <summary>
        /// Uses the same plain-Enter rule as the e-mail box, so Enter submits from either field.
        /// </summary>
        private void _passwordTextEdit_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (!e.Alt) && (!e.Control) && (!e.Shift))
                _okButton.PerformClick();
        }

        #endregion

        #region Восстановление пароля
        /// <summary>
        /// Восстановление пароля
        /// </summary>
        private void _rememberPasswordLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The recovery form starts from the current e-mail. On OK, its returned address
            // replaces the e-mail and the password is cleared, so it must be entered again.
            using (UserRememberPasswordForm form = new UserRememberPasswordForm(_emailTextBox.Value))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    _emailTextBox.Value = form.Value;
                    _passwordTextBox.Value = string.Empty;
                }
            }
        }
        #endregion
    }
}
