/*
 * Asks for an e-mail address, checks that it is non-empty and well formed, and passes it to
 * RealtyManager.UserRememberPassword through DorlarenProcessDataManager.DoWork. When the send
 * succeeds, the form shows a confirmation, stores the typed text in Value and closes with OK. An
 * empty or malformed address shows a warning and leaves the dialog open for correction. Cancel or
 * Esc closes with Abort and leaves Value empty. Any exception raised while sending leaves the
 * click handler as a RealtyException.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using velvoVik;
using RealtyManagers;

namespace RealtyStart.UserForm
{
    public class UserRememberPasswordForm : RealtyCommon.Forms.RealtyDialogForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._emailTextEdit = new velvoVik.Editors.DorlarenTextBox();
            this._closeButton = new velvoVik.Buttons.DorlarenButton();
            this._okButton = new velvoVik.Buttons.DorlarenButton();
            this.dmirGroupBox1 = new velvoVik.Panels.DorlarenGroupBox();
            this._dialogPanel.SuspendLayout();
            this._bottomPanel.SuspendLayout();
            this.dmirGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Controls.Add(this.dmirGroupBox1);
            this._dialogPanel.Size = new System.Drawing.Size(353, 49);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Controls.Add(this._closeButton);
            this._bottomPanel.Controls.Add(this._okButton);
            this._bottomPanel.Location = new System.Drawing.Point(12, 61);
            this._bottomPanel.Size = new System.Drawing.Size(353, 35);
            // 
            // _emailTextEdit
            // 
            this._emailTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._emailTextEdit.Caption = "Ваш e-mail";
            this._emailTextEdit.CaptionWidth = 90;
            this._emailTextEdit.ControlTabStop = true;
            this._emailTextEdit.Location = new System.Drawing.Point(3, 16);
            this._emailTextEdit.MaximumSize = new System.Drawing.Size(9999999, 23);
            this._emailTextEdit.MultiLine = false;
            this._emailTextEdit.Name = "_emailTextEdit";
            this._emailTextEdit.NeedFill = false;
            this._emailTextEdit.NumberBoxType = velvoVik.DorlarenNumberBoxType.None;
            this._emailTextEdit.PasswordChar = '\0';
            this._emailTextEdit.ReadOnly = false;
            this._emailTextEdit.Size = new System.Drawing.Size(344, 23);
            this._emailTextEdit.TabIndex = 0;
            this._emailTextEdit.TabStop = true;
            this._emailTextEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._emailTextEdit.MaxLength = 32767;
            this._emailTextEdit.Value = "";
            // 
            // _closeButton
            // 
            this._closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._closeButton.BackColor = System.Drawing.Color.Transparent;
            this._closeButton.ButtonImage = global::RealtyStart.Properties.Resources.delete2;
            this._closeButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._closeButton.ButtonText = "Отмена";
            this._closeButton.ButtonTextLocation = new System.Drawing.Point(26, 4);
            this._closeButton.IsPressed = false;
            this._closeButton.Location = new System.Drawing.Point(263, 12);
            this._closeButton.Name = "_closeButton";
            this._closeButton.NeedDisposeImageWhenDisposeButton = true;
            this._closeButton.Size = new System.Drawing.Size(90, 23);
            this._closeButton.TabIndex = 2;
            this._closeButton.TabStop = true;
            this._closeButton.Click += new System.EventHandler(this._closeButton_Click);
            // 
            // _okButton
            // 
            this._okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._okButton.BackColor = System.Drawing.Color.Transparent;
            this._okButton.ButtonImage = global::RealtyStart.Properties.Resources.check2;
            this._okButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._okButton.ButtonText = "Отправить";
            this._okButton.ButtonTextLocation = new System.Drawing.Point(23, 4);
            this._okButton.IsPressed = false;
            this._okButton.Location = new System.Drawing.Point(169, 12);
            this._okButton.Name = "_okButton";
            this._okButton.NeedDisposeImageWhenDisposeButton = true;
            this._okButton.Size = new System.Drawing.Size(90, 23);
            this._okButton.TabIndex = 1;
            this._okButton.TabStop = true;
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // dmirGroupBox1
            // 
            this.dmirGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dmirGroupBox1.Caption = "Напомнить пароль";
            this.dmirGroupBox1.Controls.Add(this._emailTextEdit);
            this.dmirGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dmirGroupBox1.Location = new System.Drawing.Point(2, 2);
            this.dmirGroupBox1.Name = "dmirGroupBox1";
            this.dmirGroupBox1.NeedBottom = false;
            this.dmirGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
            this.dmirGroupBox1.Size = new System.Drawing.Size(349, 45);
            this.dmirGroupBox1.TabIndex = 0;
            // 
            // UserRememberPasswordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 108);
            this.Name = "UserRememberPasswordForm";
            this.Text = "Напомнить пароль";
            this._dialogPanel.ResumeLayout(false);
            this._bottomPanel.ResumeLayout(false);
            this.dmirGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private velvoVik.Buttons.DorlarenButton _closeButton;
        private velvoVik.Editors.DorlarenTextBox _emailTextEdit;
        private velvoVik.Buttons.DorlarenButton _okButton;
        private velvoVik.Panels.DorlarenGroupBox dmirGroupBox1;

        #region свойства

        /// <summary>
        /// Stays empty unless a send completes, so a closed or aborted dialog reports String.Empty.
        /// </summary>
        private String _value = String.Empty;

        #endregion

        public UserRememberPasswordForm(String email)
        {
            InitializeComponent();

            _emailTextEdit.Value = email;

            // Focus starts on the send button rather than on the e-mail editor.
            _okButton.Select();
        }

        #region свойства

        /// <summary>
        /// Возвращает последнее сохранёное значение. 
        /// </summary>
        public String Value
        {
            get { return _value; }
        }

        #endregion

        private void _okButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Surrounding spaces and case are dropped before checking and sending, so a
                // spaces-only entry stops at the warning below.
                String email = _emailTextEdit.Value.Trim().ToLower();

                if (email == String.Empty)
                {
                    DorlarenMessageBox.ShowWarning(this, "Заполните почтовый адрес!");
                    return;
                }

                Regex regEx = new Regex(@"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");

                if (!regEx.IsMatch(email))
                {
                    DorlarenMessageBox.ShowWarning(this, "В поле E-Mail должен быть корректный адрес электронной почты.");
                    return;
                }

                // The address sent is the trimmed, lower-cased one, not the raw editor text.
                DorlarenProcessDataManager.Instance.DoWork(this,
                    RealtyManager.Instance.UserRememberPassword,
                    email);

                // Reached only if DoWork returns without throwing.
                DorlarenMessageBox.ShowCorrect(this, "Пароль отправлен на Ваш почтовый адрес");

                // Keeps the text as typed, untrimmed and in its original case, not the normalized
                // address that was sent.
                _value = _emailTextEdit.Value;

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // RealtyException passes out as is; any other failure is wrapped with a
                // user-facing message.
                if (ex is RealtyException)
                {
                    throw ex;
                }
                
                // Messages shown by the warning branches above never reach this catch, because
                // those branches return normally.
                throw new RealtyException("Ошибка при отправке пароля пользователю!", ex);
            }
        }

        #region управление с клавиатуры

        protected override void PressEscape()
        {
            // Esc goes through the Cancel button, so it reports Abort and leaves _value empty.
            this._closeButton.PerformClick();
        }

        protected override void PressCtrlEnter()
        {
            this._okButton.PerformClick();
        }

        protected override void PressShiftEnter()
        {
            // Shift+Enter only moves focus to the send button; Ctrl+Enter is what actually sends.
            this._okButton.Select();
        }
        #endregion

        private void _closeButton_Click(object sender, EventArgs e)
        {
            // _value is never set on this path, so a caller reading Value after Abort gets
            // String.Empty.
            DialogResult = DialogResult.Abort;
            Close();
        }
    }
}
