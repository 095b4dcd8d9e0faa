/*
 * Shows a dialog where the user, after ticking an agreement checkbox, picks a way to top up their
 * balance to a subscription price. The constructor stores the price and writes the current balance
 * and the shortfall into the red label. The checkbox switches all six payment buttons on or off
 * together. Each payment button asks RealtyManager's ApplicationGetUrlForPay for an address,
 * passing the stored price and its own numeric code, hands the result to RunProcIExplorer and
 * closes with OK, while the close button and Escape close without setting a result.
 */
using System;
using System.Windows.Forms;
using RealtyCommon.Forms;
using velvoVik;

namespace RealtyStart.UserForm
{
    public class UserPaySubscriptionTypeForm : RealtyDialogForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Frees the designer container only on an explicit dispose, then lets the base dialog
        /// release its own panels.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
          this._kiviButton = new velvoVik.Buttons.DorlarenButton();
          this._sberbankButton = new velvoVik.Buttons.DorlarenButton();
          this._bankTransferButton = new velvoVik.Buttons.DorlarenButton();
          this._robokassaButton = new velvoVik.Buttons.DorlarenButton();
          this.label1 = new System.Windows.Forms.Label();
          this.label2 = new System.Windows.Forms.Label();
          this.checkBox1 = new System.Windows.Forms.CheckBox();
          this.linkLabel1 = new System.Windows.Forms.LinkLabel();
          this._yandexButton = new velvoVik.Buttons.DorlarenButton();
          this._cardButton = new velvoVik.Buttons.DorlarenButton();
          this.dorlarenGroupBox1 = new velvoVik.Panels.DorlarenGroupBox();
          this._exitButton = new velvoVik.Buttons.DorlarenButton();
          this._dialogPanel.SuspendLayout();
          this._bottomPanel.SuspendLayout();
          this.dorlarenGroupBox1.SuspendLayout();
          this.SuspendLayout();
          // 
          // _dialogPanel
          // 
          this._dialogPanel.Controls.Add(this.dorlarenGroupBox1);
          this._dialogPanel.Size = new System.Drawing.Size(753, 491);
          // 
          // _bottomPanel
          // 
          this._bottomPanel.Controls.Add(this._exitButton);
          this._bottomPanel.Location = new System.Drawing.Point(12, 503);
          this._bottomPanel.Size = new System.Drawing.Size(753, 35);
          // 
          // _kiviButton
          // 
          this._kiviButton.BackColor = System.Drawing.Color.Transparent;
          this._kiviButton.ButtonImage = null;
          this._kiviButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
          this._kiviButton.ButtonText = "Терминалы \"Киви\" - пополните\r\nличный счёт через любой из\r\n 75 000 платежных терм" +
    "иналов\r\n";
          this._kiviButton.ButtonTextLocation = new System.Drawing.Point(20, 10);
          this._kiviButton.Enabled = false;
          this._kiviButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
          this._kiviButton.IsPressed = false;
          this._kiviButton.Location = new System.Drawing.Point(6, 157);
          this._kiviButton.Name = "_kiviButton";
          this._kiviButton.NeedDisposeImageWhenDisposeButton = true;
          this._kiviButton.Round = 4;
          this._kiviButton.Size = new System.Drawing.Size(366, 99);
          this._kiviButton.TabIndex = 1;
          this._kiviButton.TabStop = true;
          this._kiviButton.Click += new System.EventHandler(this._kiviButton_Click);
          // 
          // _sberbankButton
          // 
          this._sberbankButton.BackColor = System.Drawing.Color.Transparent;
          this._sberbankButton.ButtonImage = null;
          this._sberbankButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
          this._sberbankButton.ButtonText = "Через сбербанк - оплата \r\nбанковским переводом от \r\nимени физического лица\r\n";
          this._sberbankButton.ButtonTextLocation = new System.Drawing.Point(40, 15);
          this._sberbankButton.Enabled = false;
          this._sberbankButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
          this._sberbankButton.IsPressed = false;
          this._sberbankButton.Location = new System.Drawing.Point(6, 257);
          this._sberbankButton.Name = "_sberbankButton";
          this._sberbankButton.NeedDisposeImageWhenDisposeButton = true;
          this._sberbankButton.Round = 4;
          this._sberbankButton.Size = new System.Drawing.Size(366, 99);
          this._sberbankButton.TabIndex = 3;
          this._sberbankButton.TabStop = true;
          this._sberbankButton.Click += new System.EventHandler(this._sberbankButton_Click);
          // 
          // _bankTransferButton
          // 
          this._bankTransferButton.BackColor = System.Drawing.Color.Transparent;
          this._bankTransferButton.ButtonImage = null;
          this._bankTransferButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
          this._bankTransferButton.ButtonText = "Банковский перевод- оплата \r\nбанковским переводом от имени\r\n юридического лица\r\n";
          this._bankTransferButton.ButtonTextLocation = new System.Drawing.Point(20, 10);
          this._bankTransferButton.Enabled = false;
          this._bankTransferButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
          this._bankTransferButton.IsPressed = false;
          this._bankTransferButton.Location = new System.Drawing.Point(373, 157);
          this._bankTransferButton.Name = "_bankTransferButton";
          this._bankTransferButton.NeedDisposeImageWhenDisposeButton = true;
          this._bankTransferButton.Round = 4;
          this._bankTransferButton.Size = new System.Drawing.Size(366, 99);
          this._bankTransferButton.TabIndex = 2;
          this._bankTransferButton.TabStop = true;
          this._bankTransferButton.Click += new System.EventHandler(this._bankTransferButton_Click);
          // 
          // _robokassaButton
          // 
          this._robokassaButton.BackColor = System.Drawing.Color.Transparent;
          this._robokassaButton.ButtonImage = null;
          this._robokassaButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
          this._robokassaButton.ButtonText = "Робокасса - мультимедийная платежная\r\nсистема с поддержкой WebMoney, WebCreds " +
    "\r\nи платежей с использованием пластиковых \r\nкарт; вы будуте перенаправлен" +
    "ны на сайт \r\nплатежной системы Робокасса\r\n";
          this._robokassaButton.ButtonTextLocation = new System.Drawing.Point(10, 5);
          this._robokassaButton.Enabled = false;
          this._robokassaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this._robokassaButton.IsPressed = false;
          this._robokassaButton.Location = new System.Drawing.Point(373, 357);
          this._robokassaButton.Name = "_robokassaButton";
          this._robokassaButton.NeedDisposeImageWhenDisposeButton = true;
          this._robokassaButton.Round = 4;
          this._robokassaButton.Size = new System.Drawing.Size(366, 99);
          this._robokassaButton.TabIndex = 4;
          this._robokassaButton.TabStop = true;
          this._robokassaButton.Visible = false;
          this._robokassaButton.Click += new System.EventHandler(this._robokassaButton_Click);
          // 
          // label1
          // 
          this.label1.Dock = System.Windows.Forms.DockStyle.Top;
          this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this.label1.ForeColor = System.Drawing.Color.Red;
          this.label1.Location = new System.Drawing.Point(5, 55);
          this.label1.Name = "label1";
          this.label1.Size = new System.Drawing.Size(739, 94);
          this.label1.TabIndex = 5;
          this.label1.Text = "Выберите способ оплаты";
          this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
          // 
          // label2
          // 
          this.label2.Dock = System.Windows.Forms.DockStyle.Top;
          this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this.label2.Location = new System.Drawing.Point(5, 20);
          this.label2.Name = "label2";
          this.label2.Size = new System.Drawing.Size(739, 35);
          this.label2.TabIndex = 6;
          this.label2.Text = "Выберите способ оплаты";
          this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
          // 
          // checkBox1
          // 
          this.checkBox1.AutoSize = true;
          this.checkBox1.Location = new System.Drawing.Point(6, 463);
          this.checkBox1.Name = "checkBox1";
          this.checkBox1.Size = new System.Drawing.Size(84, 17);
          this.checkBox1.TabIndex = 7;
          this.checkBox1.Text = "Я согласен";
          this.checkBox1.UseVisualStyleBackColor = true;
          this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
          // 
          // linkLabel1
          // 
          this.linkLabel1.AutoSize = true;
          this.linkLabel1.Location = new System.Drawing.Point(86, 464);
          this.linkLabel1.Name = "linkLabel1";
          this.linkLabel1.Size = new System.Drawing.Size(259, 13);
          this.linkLabel1.TabIndex = 8;
          this.linkLabel1.TabStop = true;
          this.linkLabel1.Text = " с правилами использования виртуального счета";
          this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
          // 
          // _yandexButton
          // 
          this._yandexButton.BackColor = System.Drawing.Color.Transparent;
          this._yandexButton.ButtonImage = null;
          this._yandexButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
          this._yandexButton.ButtonText = "Яндекс.Деньги - доступный и безопасный\r\n способ платить за товары и услуги через" +
    "\r\n Интернет; вы будете перенаправлены на\r\n сайт платежной системы Яндекс.Деньг" +
    "и ";
          this._yandexButton.ButtonTextLocation = new System.Drawing.Point(15, 10);
          this._yandexButton.Enabled = false;
          this._yandexButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this._yandexButton.IsPressed = false;
          this._yandexButton.Location = new System.Drawing.Point(6, 357);
          this._yandexButton.Name = "_yandexButton";
          this._yandexButton.NeedDisposeImageWhenDisposeButton = true;
          this._yandexButton.Round = 4;
          this._yandexButton.Size = new System.Drawing.Size(366, 99);
          this._yandexButton.TabIndex = 9;
          this._yandexButton.TabStop = true;
          this._yandexButton.Click += new System.EventHandler(this._yandexButton_Click);
          // 
          // _cardButton
          // 
          this._cardButton.BackColor = System.Drawing.Color.Transparent;
          this._cardButton.ButtonImage = null;
          this._cardButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
          this._cardButton.ButtonText = "Кредитная карта (Chronopay) \r\nОплата кредитной картой \r\nVisa, MasterCard и пр. " +
    "";
          this._cardButton.ButtonTextLocation = new System.Drawing.Point(35, 15);
          this._cardButton.Enabled = false;
          this._cardButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
          this._cardButton.IsPressed = false;
          this._cardButton.Location = new System.Drawing.Point(373, 257);
          this._cardButton.Name = "_cardButton";
          this._cardButton.NeedDisposeImageWhenDisposeButton = true;
          this._cardButton.Round = 4;
          this._cardButton.Size = new System.Drawing.Size(366, 99);
          this._cardButton.TabIndex = 10;
          this._cardButton.TabStop = true;
          this._cardButton.Click += new System.EventHandler(this._cardButton_Click);
          // 
          // dorlarenGroupBox1
          // 
          this.dorlarenGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
          this.dorlarenGroupBox1.Caption = "Способ оплаты";
          this.dorlarenGroupBox1.Controls.Add(this._kiviButton);
          this.dorlarenGroupBox1.Controls.Add(this._sberbankButton);
          this.dorlarenGroupBox1.Controls.Add(this._bankTransferButton);
          this.dorlarenGroupBox1.Controls.Add(this._robokassaButton);
          this.dorlarenGroupBox1.Controls.Add(this.label1);
          this.dorlarenGroupBox1.Controls.Add(this.label2);
          this.dorlarenGroupBox1.Controls.Add(this.checkBox1);
          this.dorlarenGroupBox1.Controls.Add(this.linkLabel1);
          this.dorlarenGroupBox1.Controls.Add(this._yandexButton);
          this.dorlarenGroupBox1.Controls.Add(this._cardButton);
          this.dorlarenGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
          this.dorlarenGroupBox1.Location = new System.Drawing.Point(2, 2);
          this.dorlarenGroupBox1.Name = "dorlarenGroupBox1";
          this.dorlarenGroupBox1.NeedBottom = false;
          this.dorlarenGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
          this.dorlarenGroupBox1.Size = new System.Drawing.Size(749, 487);
          this.dorlarenGroupBox1.TabIndex = 0;
          // 
          // _exitButton
          // 
          this._exitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this._exitButton.BackColor = System.Drawing.Color.Transparent;
          this._exitButton.ButtonImage = global::RealtyStart.Properties.Resources.delete2;
          this._exitButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
          this._exitButton.ButtonText = "Закрыть";
          this._exitButton.ButtonTextLocation = new System.Drawing.Point(21, 5);
          this._exitButton.IsPressed = false;
          this._exitButton.Location = new System.Drawing.Point(673, 12);
          this._exitButton.Name = "_exitButton";
          this._exitButton.NeedDisposeImageWhenDisposeButton = true;
          this._exitButton.Round = 4;
          this._exitButton.Size = new System.Drawing.Size(80, 23);
          this._exitButton.TabIndex = 3;
          this._exitButton.TabStop = true;
          this._exitButton.Click += new System.EventHandler(this._exitButton_Click);
          // 
          // UserPaySubscriptionTypeForm
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(777, 550);
          this.Name = "UserPaySubscriptionTypeForm";
          this.Text = "Способ оплаты";
          this._dialogPanel.ResumeLayout(false);
          this._bottomPanel.ResumeLayout(false);
          this.dorlarenGroupBox1.ResumeLayout(false);
          this.dorlarenGroupBox1.PerformLayout();
          this.ResumeLayout(false);

        }
        private velvoVik.Buttons.DorlarenButton _kiviButton;
        private velvoVik.Buttons.DorlarenButton _sberbankButton;
        private velvoVik.Buttons.DorlarenButton _bankTransferButton;
        private velvoVik.Buttons.DorlarenButton _robokassaButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private velvoVik.Buttons.DorlarenButton _yandexButton;
        private velvoVik.Buttons.DorlarenButton _cardButton;
        private velvoVik.Panels.DorlarenGroupBox dorlarenGroupBox1;
        private velvoVik.Buttons.DorlarenButton _exitButton;
        #endregion
        /// <summary>
        /// Target sum passed in by the caller; every payment button sends this same value, not the
        /// shortfall.
        /// </summary>
        private decimal _price;

        /// <summary>
        /// InitializeComponent must run first, because label1 and linkLabel1 are created there and
        /// used right after.
        /// </summary>
        public UserPaySubscriptionTypeForm(decimal price)
        {
            InitializeComponent();
            _price = price;
            // The shortfall is price minus balance, rounded to two decimals; for example, a price
            // of 500 and a balance of 120.5 give 379.5. If the balance already exceeds the price,
            // the difference is negative and is shown as it is.
            label1.Text = "Ваш баланс составляет: " + RealtyManagers.RealtyManager.Instance.User.Balance +
                          " руб.\r\n Для оплаты подписки необходимо пополнить его на " +
                          Math.Round((_price - RealtyManagers.RealtyManager.Instance.User.Balance), 2) +
                          " руб.\r\n до суммы " + _price.ToString() + " руб.";
            string url = "http://portal.example/pravila/";
            // Makes the whole link text one link whose LinkData is the address, which
            // linkLabel1_LinkClicked reads back.
            linkLabel1.Links.Add(0, linkLabel1.Text.Length, url);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        // The designer creates every payment button disabled, so none can be used until the box is
        // ticked, and unticking disables them again. The Robokassa button is also designer-hidden,
        // so enabling it here does not make it visible.
        _cardButton.Enabled = _yandexButton.Enabled = _kiviButton.Enabled = _bankTransferButton.Enabled = _sberbankButton.Enabled = _robokassaButton.Enabled = checkBox1.Checked;

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData holds the address registered in the constructor, so ToString gives that
            // string back.
            string target = e.Link.LinkData.ToString();
            DorlarenCommonFunction.RunProcIExplorer(target);
        }
        private void _kiviButton_Click(object sender, EventArgs e)
        {
            // DoWork runs ApplicationGetUrlForPay with the form, the price and the code 4, and its
            // object result is cast to string. The other payment handlers differ from this one
            // only in that code.
            string url = (string)DorlarenProcessDataManager.Instance.DoWork(this,
                                                                        new DorlarenProcessDataDelegate(
                                                                            RealtyManagers.RealtyManager.Instance.
                                                                                ApplicationGetUrlForPay), _price, 4);
            DorlarenCommonFunction.RunProcIExplorer(url);
            // Setting OK before Close tells the caller a payment method was chosen.
            DialogResult = DialogResult.OK;
            Close();
        }
        private void _bankTransferButton_Click(object sender, EventArgs e)
        {
            // The same call as the other handlers, with code 7.
            string url = (string)DorlarenProcessDataManager.Instance.DoWork(this,
                                                                        new DorlarenProcessDataDelegate(
                                                                            RealtyManagers.RealtyManager.Instance.
                                                                                ApplicationGetUrlForPay), _price, 7);
            DorlarenCommonFunction.RunProcIExplorer(url);
            DialogResult = DialogResult.OK;
            Close();
        }
        private void _sberbankButton_Click(object sender, EventArgs e)
        {
            // The same call as the other handlers, with code 10.
            string url = (string)DorlarenProcessDataManager.Instance.DoWork(this,
                                                                        new DorlarenProcessDataDelegate(
                                                                            RealtyManagers.RealtyManager.Instance.
                                                                                ApplicationGetUrlForPay), _price, 10);
            DorlarenCommonFunction.RunProcIExplorer(url);
            DialogResult = DialogResult.OK;
            Close();
        }
        private void _robokassaButton_Click(object sender, EventArgs e)
        {
            // The same call as the other handlers, with code 5.
            string url = (string)DorlarenProcessDataManager.Instance.DoWork(this,
                                                                        new DorlarenProcessDataDelegate(
                                                                            RealtyManagers.RealtyManager.Instance.
                                                                                ApplicationGetUrlForPay), _price, 5);
            DorlarenCommonFunction.RunProcIExplorer(url);
            DialogResult = DialogResult.OK;
            Close();
        }
        private void _yandexButton_Click(object sender, EventArgs e)
        {
            // The same call as the other handlers, with code 1.
            string url = (string)DorlarenProcessDataManager.Instance.DoWork(this,
                                                                        new DorlarenProcessDataDelegate(
                                                                            RealtyManagers.RealtyManager.Instance.
                                                                                ApplicationGetUrlForPay), _price, 1);
            DorlarenCommonFunction.RunProcIExplorer(url);
            DialogResult = DialogResult.OK;
            Close();
        }
        private void _cardButton_Click(object sender, EventArgs e)
        {
            // The same call as the other handlers, with code 2.
            string url = (string)DorlarenProcessDataManager.Instance.DoWork(this,
                                                                        new DorlarenProcessDataDelegate(
                                                                            RealtyManagers.RealtyManager.Instance.
                                                                                ApplicationGetUrlForPay), _price, 2);
            DorlarenCommonFunction.RunProcIExplorer(url);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Escape goes through the close button, so it behaves exactly like clicking it.
        /// </summary>
        protected override void PressEscape()
        {
            _exitButton.PerformClick();
        }

        private void _exitButton_Click(object sender, EventArgs e)
        {
            // DialogResult is not set here, unlike in the payment handlers, so the caller cannot
            // read OK from this path.
            Close();
        }
    }
}
