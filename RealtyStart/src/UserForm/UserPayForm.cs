/*
 * Shows the computer's identifier, the user's balance and a tariff choice, and lets the user pay
 * for the chosen tariff or decline. Both paths run their work through
 * DorlarenProcessDataManager.DoWork with this form as owner. Each ends by setting DialogResult and
 * closing: OK after a successful payment, No after a failed one or a decline, and Cancel on Close
 * or Escape. The constructor must add the tariff items before it selects one, because the
 * selection is made among the items already added.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using velvoVik;
using velvoVik.Editors;
using velvoVik.Buttons;
using velvoVik.Forms;
using velvoVik.Panels;
using velvoVik.Grid;
using RealtyCommon.Forms;

namespace RealtyStart.UserForm
{
    /// <summary>
    /// Состояние оплаты данного пользователя
    /// </summary>
    public class UserPayForm : RealtyDialogForm
    {
        #region Конструкторы

        /// <summary>
        /// Конструктор
        /// </summary>
        public UserPayForm(object tariffValue)
            :
            base()
        {
            this.InitializeComponent();
           
            // The identifier and balance are shown as text in boxes that InitializeComponent makes
            // read-only.
            this._computerGuidTextBox.Value = RealtyManagers.RealtyManager.Instance.Computer.Guid.ToString();
            this._tariffComboBox.AddRange(RealtyManagers.RealtyManager.Instance.Computer.GetTariffItems());

            if(tariffValue != null)
            {
                // A tariff passed in is preselected; with null the first item is chosen, which
                // needs the tariff list to be non-empty.
                this._tariffComboBox.Value = tariffValue;
            }
            else
            {
                this._tariffComboBox.SelectedIndex = 0;
            }

            this._balanceTextBox.Value = RealtyManagers.RealtyManager.Instance.User.Balance.ToString();
        }

        #endregion

        /// <summary>
        /// Закрыть форму по Escape
        /// </summary>
        protected override void PressEscape()
        {
            // Escape goes through the exit button's click handler, so it gives the same Cancel
            // result as pressing Close.
            this._exitButton.PerformClick();
        }

        /// <summary>
        /// Выход
        /// </summary>
        private void _exitButton_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that the form was closed without paying and without
            // declining.
            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }

        private void _payButton_Click(object sender, EventArgs e)
        {
            // The payment runs through the process manager with the chosen tariff value as its
            // argument; the result is cast to string.
            string result = (string)velvoVik.DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(RealtyManagers.RealtyManager.Instance.UserPay), this._tariffComboBox.Value);
            // The pay call reports success with an empty string; any other text is the error shown
            // to the user.
            if(result != string.Empty)
            {
                velvoVik.DorlarenMessageBox.ShowError(this, result);
                // No, not Cancel, marks a failed payment, so the caller can tell it apart from
                // simply closing the form.
                this.DialogResult = DialogResult.No;
            }
            else
            {
                // After a successful payment the pending subscription is removed, the same step
                // the decline button runs.
                velvoVik.DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(RealtyManagers.RealtyManager.Instance.ApplicationDeletePaySubscription));
                velvoVik.DorlarenMessageBox.ShowCorrect(this, "Оплата прошла успешно!");
                this.DialogResult = DialogResult.OK;
            }

            // Close runs on both branches, after DialogResult is set, so this button always ends
            // the dialog with OK or No.
            this.Close();
        }

        /// <summary>
        /// Declining removes the pending subscription and returns No, the same result as a failed
        /// payment.
        /// </summary>
        private void dmirButton1_Click(object sender, EventArgs e)
        {
            velvoVik.DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(RealtyManagers.RealtyManager.Instance.ApplicationDeletePaySubscription));
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        #region Код, созданный конструктором форм

        private IContainer components = null;
        private DorlarenButton _exitButton;
        private DorlarenGroupBox _computerGroup;
        private DorlarenTextBox _computerGuidTextBox;
        private DorlarenButton _payButton;
        private DorlarenComboBox _tariffComboBox;
        private DorlarenTextBox _balanceTextBox;
        private DorlarenButton _cancelPayButton;

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the _dialogPanel and _bottomPanel that the base form provides. Only the exit
        /// button goes in the bottom panel, while the pay and decline buttons sit in the payment
        /// group next to the tariff box.
        /// </summary>
        private void InitializeComponent()
        {
            this._exitButton = new DorlarenButton();
            this._computerGroup = new DorlarenGroupBox();
            this._cancelPayButton = new DorlarenButton();
            this._balanceTextBox = new DorlarenTextBox();
            this._tariffComboBox = new DorlarenComboBox();
            this._payButton = new DorlarenButton();
            this._computerGuidTextBox = new DorlarenTextBox();
            this._dialogPanel.SuspendLayout();
            this._bottomPanel.SuspendLayout();
            this._computerGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Controls.Add(this._computerGroup);
            this._dialogPanel.Size = new Size(740, 108);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Controls.Add(this._exitButton);
            this._bottomPanel.Location = new Point(12, 120);
            this._bottomPanel.Size = new Size(740, 35);
            // 
            // _exitButton
            // 
            this._exitButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this._exitButton.BackColor = Color.Transparent;
            this._exitButton.ButtonImage = global::RealtyStart.Properties.Resources.delete2;
            this._exitButton.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            this._exitButton.ButtonText = "Закрыть";
            this._exitButton.ButtonTextLocation = new Point(21, 5);
            this._exitButton.IsPressed = false;
            this._exitButton.Location = new Point(660, 12);
            this._exitButton.Name = "_exitButton";
            this._exitButton.NeedDisposeImageWhenDisposeButton = true;
            this._exitButton.Size = new Size(80, 23);
            this._exitButton.TabIndex = 1;
            this._exitButton.TabStop = true;
            this._exitButton.Click += new EventHandler(this._exitButton_Click);
            // 
            // _computerGroup
            // 
            this._computerGroup.BackColor = Color.FromArgb(235, 238, 242);
            this._computerGroup.Caption = "Оплата";
            this._computerGroup.Controls.Add(this._cancelPayButton);
            this._computerGroup.Controls.Add(this._balanceTextBox);
            this._computerGroup.Controls.Add(this._tariffComboBox);
            this._computerGroup.Controls.Add(this._payButton);
            this._computerGroup.Controls.Add(this._computerGuidTextBox);
            this._computerGroup.Dock = DockStyle.Top;
            this._computerGroup.Location = new Point(2, 2);
            this._computerGroup.Name = "_computerGroup";
            this._computerGroup.NeedBottom = false;
            this._computerGroup.Padding = new Padding(5, 20, 5, 5);
            this._computerGroup.Size = new Size(736, 102);
            this._computerGroup.TabIndex = 20;
            // 
            // _cancelPayButton
            // 
            this._cancelPayButton.BackColor = Color.Transparent;
            this._cancelPayButton.ButtonImage = global::RealtyStart.Properties.Resources.delete_red_x;
            this._cancelPayButton.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            this._cancelPayButton.ButtonText = "Отказаться от оплаты";
            this._cancelPayButton.ButtonTextLocation = new Point(21, 5);
            this._cancelPayButton.IsPressed = false;
            this._cancelPayButton.Location = new Point(440, 73);
            this._cancelPayButton.Name = "_cancelPayButton";
            this._cancelPayButton.NeedDisposeImageWhenDisposeButton = true;
            this._cancelPayButton.Size = new Size(146, 23);
            this._cancelPayButton.TabIndex = 3;
            this._cancelPayButton.TabStop = true;
            this._cancelPayButton.Click += new EventHandler(this.dmirButton1_Click);
            // 
            // _balanceTextBox
            // 
            this._balanceTextBox.Caption = "Ваш баланс составляет (руб.)";
            this._balanceTextBox.CaptionWidth = 170;
            this._balanceTextBox.ControlTabStop = false;
            this._balanceTextBox.Location = new Point(421, 19);
            this._balanceTextBox.MaximumSize = new Size(9999999, 23);
            this._balanceTextBox.MultiLine = false;
            this._balanceTextBox.Name = "_balanceTextBox";
            this._balanceTextBox.NeedFill = false;
            this._balanceTextBox.NumberBoxType = DorlarenNumberBoxType.None;
            this._balanceTextBox.PasswordChar = '\0';
            this._balanceTextBox.ReadOnly = true;
            this._balanceTextBox.Size = new Size(307, 23);
            this._balanceTextBox.TabIndex = 0;
            this._balanceTextBox.TextAlign = HorizontalAlignment.Left;
            this._balanceTextBox.MaxLength = 32767;
            this._balanceTextBox.Value = "";
            // 
            // _tariffComboBox
            // 
            this._tariffComboBox.CanBeNull = false;
            this._tariffComboBox.CanEdit = false;
            this._tariffComboBox.Caption = "Вы заказываете подписку на тариф";
            this._tariffComboBox.CaptionWidth = 200;
            this._tariffComboBox.ControlTabStop = false;
            this._tariffComboBox.Location = new Point(6, 46);
            this._tariffComboBox.MaximumSize = new Size(9999999, 23);
            this._tariffComboBox.MaxLength = 32767;
            this._tariffComboBox.Name = "_tariffComboBox";
            this._tariffComboBox.NeedFill = false;
            this._tariffComboBox.ReadOnly = false;
            this._tariffComboBox.SelectedIndex = -1;
            this._tariffComboBox.Size = new Size(722, 23);
            this._tariffComboBox.TabIndex = 0;
            this._tariffComboBox.Value = null;
            this._tariffComboBox.ValueText = "";
            // 
            // _payButton
            // 
            this._payButton.BackColor = Color.Transparent;
            this._payButton.ButtonImage = global::RealtyStart.Properties.Resources.currency_dollar;
            this._payButton.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            this._payButton.ButtonText = "Подтвердить оплату";
            this._payButton.ButtonTextLocation = new Point(21, 5);
            this._payButton.IsPressed = false;
            this._payButton.Location = new Point(592, 73);
            this._payButton.Name = "_payButton";
            this._payButton.NeedDisposeImageWhenDisposeButton = true;
            this._payButton.Size = new Size(136, 23);
            this._payButton.TabIndex = 2;
            this._payButton.TabStop = true;
            this._payButton.Click += new EventHandler(this._payButton_Click);
            // 
            // _computerGuidTextBox
            // 
            this._computerGuidTextBox.Caption = "Идентификатор компьютера";
            this._computerGuidTextBox.CaptionWidth = 200;
            this._computerGuidTextBox.ControlTabStop = false;
            this._computerGuidTextBox.Location = new Point(6, 19);
            this._computerGuidTextBox.MaximumSize = new Size(9999999, 23);
            this._computerGuidTextBox.MultiLine = false;
            this._computerGuidTextBox.Name = "_computerGuidTextBox";
            this._computerGuidTextBox.NeedFill = false;
            this._computerGuidTextBox.NumberBoxType = DorlarenNumberBoxType.None;
            this._computerGuidTextBox.PasswordChar = '\0';
            this._computerGuidTextBox.ReadOnly = true;
            this._computerGuidTextBox.Size = new Size(409, 23);
            this._computerGuidTextBox.TabIndex = 0;
            this._computerGuidTextBox.TextAlign = HorizontalAlignment.Left;
            this._computerGuidTextBox.MaxLength = 32767;
            this._computerGuidTextBox.Value = "";
            // 
            // UserPayForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(764, 167);
            this.DoubleBuffered = true;
            this.Name = "UserPayForm";
            this.Text = "Состояние оплаты";
            this._dialogPanel.ResumeLayout(false);
            this._bottomPanel.ResumeLayout(false);
            this._computerGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
