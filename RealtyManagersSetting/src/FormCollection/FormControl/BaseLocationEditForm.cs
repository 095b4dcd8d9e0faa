/*
 * Dialog for entering one line of text. The caller passes the starting value to the constructor,
 * shows the form, and on an OK result reads the trimmed text through Data. Saving refuses a blank
 * value and turns semicolons into commas. The text box also blocks the semicolon key, so text read
 * after OK holds no ';'.
 */
using System;
using System.Windows.Forms;
using velvoVik;

using RealtyCommon;
using RealtyCommon.Forms;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    internal partial class BaseLocationEditForm : RealtyDialogForm
    {
        #region Конструктор

        public BaseLocationEditForm(string data)
        {
            InitializeComponent();
            _dataTextBox.Value = data;
        }

        #endregion

        #region Реализация интерфейса

        #region Свойства

        public string Data
        {
            // Trims on every read, so leading and trailing spaces left in the box never reach the
            // caller.
            get { return _dataTextBox.Value.Trim(); }
        }

        #endregion

        #region Действия

        protected override void PressEscape()
        {
            _closeButton.PerformClick();
        }

        protected override void PressCtrlEnter()
        {
            _okButton.PerformClick();
        }

        protected override void PressShiftEnter()
        {
            _okButton.Select();
        }
                
        #endregion
        #endregion

        #region Обработчики событий

        private void _closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only value shows an error and returns without setting
            // DialogResult, so the dialog stays open for correction.
            if (string.IsNullOrEmpty(_dataTextBox.Value.Trim()))
            {
                DorlarenMessageBox.ShowError(this, "Введите данные!");
                return;
            }
            _dataTextBox.Value = _dataTextBox.Value.Replace(';', ',');

            DialogResult = DialogResult.OK;
        }

        private void _dataTextBox_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.OemSemicolon)
            {
                e.SuppressKeyPress = true;
            }
        }

        #endregion
    }
}
