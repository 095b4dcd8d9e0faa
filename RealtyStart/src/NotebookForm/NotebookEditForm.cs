/*
 * A modal dialog for editing one notebook entry's comment. The caller can pass starting text to
 * the constructor, and the user edits it in a multiline box. Save flattens line breaks, trims the
 * text, stores it in CommentText and closes with OK. Close closes with Cancel. The keyboard
 * overrides from the base dialog send Escape and Ctrl+Enter to the two buttons' click handlers, so
 * keys and clicks follow one path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using velvoVik;
using velvoVik.Buttons;
using velvoVik.Editors;
using velvoVik.Panels;

namespace RealtyStart.NotebookForm
{
    /// <summary>
    /// Форма редактирования записи в блокноте
    /// </summary>
    public class NotebookEditForm : RealtyCommon.Forms.RealtyDialogForm
    {
        #region Свойства

        /// <summary>
        /// Комментарий
        /// </summary>
        private string _commentText = string.Empty;

        /// <summary>
        /// Комментарий
        /// </summary>
        public string CommentText
        {
            // This keeps its initial empty string until Save is clicked, so a cancelled dialog
            // returns empty text even when the constructor received some.
            get { return _commentText; }
        }

        #endregion

        #region Конструкторы

        /// <summary>
        /// Конструктор
        /// </summary>
        public NotebookEditForm()
            :
            base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public NotebookEditForm(string commentText)
            :
            this()
        {
            // this() has already run InitializeComponent, so the text box exists before its value
            // is set.
            this._commentTextBox.Value = commentText;
        }

        #endregion

        /// <summary>
        /// При закрытие формы
        /// </summary>
        protected override void PressEscape()
        {
            this._exitButton.PerformClick();
        }

        /// <summary>
        /// Нажат Ctrl + Enter
        /// </summary>
        protected override void PressCtrlEnter()
        {
            this._saveButton.PerformClick();
        }

        /// <summary>
        /// Нажат Shift + Enter
        /// </summary>
        protected override void PressShiftEnter()
        {
            // This only moves focus to Save. Nothing is saved.
            this._saveButton.Select();
        }

        /// <summary>
        /// Сохранить и выйти
        /// </summary>
        private void _saveButton_Click(object sender, EventArgs e)
        {
            // Replacing "\r\n" first makes a Windows line break one space instead of two. For
            // example, "a\r\nb\n" becomes "a b " and then "a b".
            this._commentText = this._commentTextBox.Value.Replace("\r\n", " ").Replace("\n", " ").Trim();

            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        /// <summary>
        /// Отмена и выход
        /// </summary>
        private void _exitButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }

        #region Код, созданный конструктором форм

        private System.ComponentModel.IContainer components = null;
        private DorlarenButton _saveButton;
        private DorlarenButton _exitButton;
        private DorlarenTextBox _commentTextBox;
        private DorlarenGroupBox dmirGroupBox1;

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

        private void InitializeComponent()
        {
            this._saveButton = new DorlarenButton();
            this._exitButton = new DorlarenButton();
            this._commentTextBox = new DorlarenTextBox();
            this.dmirGroupBox1 = new DorlarenGroupBox();
            this._dialogPanel.SuspendLayout();
            this._bottomPanel.SuspendLayout();
            this.dmirGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _dialogPanel
            // 
            this._dialogPanel.Controls.Add(this.dmirGroupBox1);
            this._dialogPanel.Size = new Size(490, 93);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Controls.Add(this._exitButton);
            this._bottomPanel.Controls.Add(this._saveButton);
            this._bottomPanel.Location = new Point(12, 105);
            this._bottomPanel.Size = new Size(490, 35);
            // 
            // _saveButton
            // 
            this._saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this._saveButton.BackColor = Color.Transparent;
            this._saveButton.ButtonImage = global::RealtyStart.Properties.Resources.disk_blue;
            this._saveButton.ButtonImageRectangle = new Rectangle(4, 4, 16, 16);
            this._saveButton.ButtonText = "Сохранить";
            this._saveButton.ButtonTextLocation = new Point(20, 5);
            this._saveButton.IsPressed = false;
            this._saveButton.Location = new Point(327, 12);
            this._saveButton.Name = "_saveButton";
            this._saveButton.NeedDisposeImageWhenDisposeButton = true;
            this._saveButton.Size = new Size(80, 23);
            this._saveButton.TabIndex = 6;
            this._saveButton.TabStop = true;
            this._saveButton.Click += new EventHandler(this._saveButton_Click);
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
            this._exitButton.Location = new Point(410, 12);
            this._exitButton.Name = "_exitButton";
            this._exitButton.NeedDisposeImageWhenDisposeButton = true;
            this._exitButton.Size = new Size(80, 23);
            this._exitButton.TabIndex = 7;
            this._exitButton.TabStop = true;
            this._exitButton.Click += new EventHandler(this._exitButton_Click);
            // 
            // _commentTextBox
            // 
            this._commentTextBox.Caption = "Комментарий к записи";
            this._commentTextBox.CaptionWidth = 135;
            this._commentTextBox.ControlTabStop = true;
            this._commentTextBox.Location = new Point(4, 15);
            this._commentTextBox.MultiLine = true;
            this._commentTextBox.Name = "_commentTextBox";
            this._commentTextBox.NeedFill = false;
            this._commentTextBox.NumberBoxType = DorlarenNumberBoxType.None;
            this._commentTextBox.PasswordChar = '\0';
            this._commentTextBox.ReadOnly = false;
            this._commentTextBox.Size = new Size(474, 67);
            this._commentTextBox.TabIndex = 8;
            this._commentTextBox.TextAlign = HorizontalAlignment.Left;
            this._commentTextBox.MaxLength = 32767;
            this._commentTextBox.Value = "";
            // 
            // dmirGroupBox1
            // 
            this.dmirGroupBox1.BackColor = Color.FromArgb(235, 238, 242);
            this.dmirGroupBox1.Caption = "Запись в блокноте";
            this.dmirGroupBox1.Controls.Add(this._commentTextBox);
            this.dmirGroupBox1.Dock = DockStyle.Fill;
            this.dmirGroupBox1.Location = new Point(2, 2);
            this.dmirGroupBox1.Name = "dmirGroupBox1";
            this.dmirGroupBox1.NeedBottom = false;
            this.dmirGroupBox1.Padding = new Padding(5, 20, 5, 5);
            this.dmirGroupBox1.Size = new Size(486, 89);
            this.dmirGroupBox1.TabIndex = 0;
            // 
            // NotebookEditForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(514, 152);
            this.Name = "NotebookEditForm";
            this.Text = "Запись в блокноте";
            this._dialogPanel.ResumeLayout(false);
            this._bottomPanel.ResumeLayout(false);
            this.dmirGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
