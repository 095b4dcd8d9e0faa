/*
 * A date editor built on BaseTextBox: an inner date-time picker with a drop-down button and a
 * clear button to its right. When ReadOnly is true, the base text box takes their place. The
 * picker's value-changed, got-focus and lost-focus events are forwarded to the base handlers. The
 * text box is kept in step with the picker's text on value changes, Clear, SetValue, CanBeNull and
 * the ReadOnly switch.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using velvoVik.Buttons;
using velvoVik.Properties;

namespace velvoVik.Editors {
  public class DorlarenDateTimePicker : BaseTextBox {

    #region Создадим поля
    private DorlarenSubDateTimePicker _dateTime = null;
    private DorlarenButtonBase _downButton = null;
    private DorlarenButtonBase _clearButton = null;

    #endregion

    #region Конструктор
    public DorlarenDateTimePicker() {
      InitializeComponent();
      // ReadOnly false shows the picker and both buttons, hides the text box and sets a white
      // background brush.
      ReadOnly = false;
    }
    #endregion

    #region Инициалищация
    /// <summary>
    /// The fixed positions assume a 150-pixel width: buttons at 117 and 134, each 16 wide, and the
    /// picker 150 - 16 - 16 - 4 - 4 - 2 = 108 wide. Right anchors keep the buttons at the right
    /// edge. Event handlers are attached only after layout.
    /// </summary>
    private void InitializeComponent() {
      _dateTime = new DorlarenSubDateTimePicker();
      _clearButton = new DorlarenButtonBase();
      _downButton = new DorlarenButtonBase();

      this.SuspendLayout();

      _clearButton.Anchor = AnchorStyles.Right | AnchorStyles.Top;
      _clearButton.ButtonImage = Resources.deleteBlue;
      _clearButton.ButtonImageRectangle = new Rectangle(0, 4, 16, 16);
      _clearButton.Location = new Point(134, 0);
      _clearButton.Round = 2;
      _clearButton.Name = "_clearButton";
      _clearButton.NeedDisposeImageWhenDisposeButton = true;
      _clearButton.Size = new Size(16, 23);
      _clearButton.Click += new EventHandler(_clearButton_Click);

      _downButton.Anchor = AnchorStyles.Right | AnchorStyles.Top;
      _downButton.ButtonImage = Resources.down;
      _downButton.ButtonImageRectangle = new Rectangle(0, 4, 16, 16);
      _downButton.Location = new Point(117, 0);
      _downButton.Round = 2;
      _downButton.Name = "_downButton";
      _downButton.NeedDisposeImageWhenDisposeButton = true;
      _downButton.Size = new Size(16, 23);
      _downButton.Click += new EventHandler(_downButton_Click);


      _dateTime.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Top;
      _dateTime.Location = new Point(4, 3);
      _dateTime.Size = new Size(150 - _downButton.Width - _clearButton.Width - 4 - 4 - 2, 16);
      _dateTime.Name = "_dateTime";
      _dateTime.TabIndex = 0;


      Controls.Add(_clearButton);
      Controls.Add(_downButton);
      Controls.Add(_dateTime);

      this.ResumeLayout(false);
      PerformLayout();

      

      _dateTime.DateTimeValueChanged += BaseRealtyTextEditTextChanged;
      _dateTime.DateTimeLostFocus += BaseRealtyTextEditLostFocus;
      _dateTime.DateTimeGotFocus += BaseRealtyTextEditGotFocus;
    }
    #endregion

    #region свойства
    public DateTime Value {
      get {
        DateTime currentDate = _dateTime.Value;
        // Drops the time of day, so the getter returns midnight of the picker's date.
        return new DateTime(currentDate.Year, currentDate.Month, currentDate.Day);
      }
      // The text box gets the value's default string, time included, although the getter strips
      // the time.
      set { _dateTime.Value = value; _textBox.Text = value.ToString(); }
    }

    public override bool IsNull {
      get { return _dateTime.IsNull; }
    }

    public void Clear() {
      _textBox.Text = string.Empty;
      _dateTime.Clear();
    }

    public void SetValue() {
      _dateTime.SetValue();
      _textBox.Text = _dateTime.ControlText;
    }

    public bool CanBeNull {
      get { return _dateTime.CanBeNull; }
      set {
        _dateTime.CanBeNull = value;
        // The clear button is enabled only while a null value is allowed.
        _clearButton.Enabled = value;
        _textBox.Text = _dateTime.ControlText;
      }
    }

    public override int CaptionWidth {
      get { return base.CaptionWidth; }
      // The picker starts at _controlLocationX and fills the width left of the two buttons, less 4
      // and 2 pixels. With Width 150 and _controlLocationX 4, it is 108 wide.
      set { base.CaptionWidth = value; _dateTime.Location = new Point(_controlLocationX, 3); _dateTime.Width = this.Width - _controlLocationX - 4 - _downButton.Width - _clearButton.Width - 2; }
    }

    #region Управление положение курсора
    public override bool ControlTabStop {
      get { return base.ControlTabStop; }
      set { base.ControlTabStop = value; _dateTime.TabStop = base.ControlTabStop; }
    }
    #endregion

    #endregion

    #region Асбтрактные методы
    /// <summary>
    /// Доступ к редактору
    /// </summary>
    protected override Control SelectedControl {
      get {
        // In read-only mode the picker is hidden, so focus goes to the text box.
        if (ReadOnly) {
          return _textBox;
        } else {
          return _dateTime;
        }
      }
    }

    /// <summary>
    /// Только для чтения
    /// </summary>
    public override bool ReadOnly {
      get { return base.ReadOnly; }
      set {
        base.ReadOnly = value;
        if (base.ReadOnly) {
          DorlarenCommonFunction.DisposeObject(_brush);
          _brush = new SolidBrush(Color.FromArgb(227, 223, 215));
          _textBox.Text = _dateTime.ControlText;
          _textBox.Visible = true;

          _dateTime.Visible = false;
          _clearButton.Visible = false;
          _downButton.Visible = false;
        } else {
          DorlarenCommonFunction.DisposeObject(_brush);
          _brush = new SolidBrush(Color.White);
          _dateTime.Visible = true;
          _clearButton.Visible = true;
          _downButton.Visible = true;

          _textBox.Visible = false;
        }
        Invalidate();
      }
    }
    #endregion 

    #region Обработка событий кнопок
    /// <summary>
    /// Обработка нажатия кнопки вызова вспомогательного диалога
    /// </summary>
    private void _downButton_Click(object sender, EventArgs e) {
      _dateTime.SelectSubControl();
      // The picker is selected first so the queued F4 keystroke reaches it, opening its drop-down.
      SendKeys.Send("{F4}");
    }

    /// <summary>
    /// Обработка нажатия кнопки очистки редактора
    /// </summary>
    private void _clearButton_Click(object sender, EventArgs e) {
      _dateTime.SelectSubControl();
      // Clears both the text box and the picker after focus moves into the picker.
      Clear();
    }
    #endregion
  }
}
