/*
 * Wraps a DorlarenSubComboBox in the BaseTextBox frame and adds a drop-down button and a clear
 * button anchored to the right. In editable mode the combo and both buttons sit in a white frame.
 * In read-only mode they are hidden and the base text box shows the combo's text on a grey fill,
 * so ValueText, Value, CanBeNull and ReadOnly copy the text across to keep the two in step. Items
 * are DorlarenItem objects whose Value backs the Value property. Text, selection and focus events
 * from the combo go to the base handlers that recompute the marker and repaint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using velvoVik.Editors.SubEditors;
using System.ComponentModel;

namespace velvoVik.Editors
{
    public class DorlarenComboBox : BaseTextBox
    {
        private DorlarenSubComboBox _comboBox;
        private Buttons.DorlarenButtonBase _downButton;
        private Buttons.DorlarenButtonBase _clearButton;

        public DorlarenComboBox()
        {
            InitializeComponent();

            // Base construction leaves _readOnly true and no brush. Setting false through the
            // override creates the white brush and shows the combo and buttons.
            ReadOnly = false;
        }

        /// <summary>
        /// At the default width of 150 the combo is 150 - 16 - 16 - 8 - 2 = 108 wide from x 4 and
        /// ends at 112. The down button sits at 117 and the clear button at 134, reaching 150.
        /// </summary>
        private void InitializeComponent()
        {
            _comboBox = new DorlarenSubComboBox();
            _clearButton = new Buttons.DorlarenButtonBase();
            _downButton = new Buttons.DorlarenButtonBase();

            //-------------------------------------------------
            SuspendLayout();
            //-------------------------------------------------

            _clearButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            _clearButton.ButtonImage = Properties.Resources.deleteBlue;
            _clearButton.ButtonImageRectangle = new Rectangle(0, 4, 16, 16);
            _clearButton.Location = new Point(134, 0);
            _clearButton.Round = 2;
            _clearButton.Name = "_clearButton";
            _clearButton.NeedDisposeImageWhenDisposeButton = true;
            _clearButton.Size = new System.Drawing.Size(16, 23);
            _clearButton.Click+=new EventHandler(_clearButton_Click);

            _downButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            _downButton.ButtonImage = Properties.Resources.down;
            _downButton.ButtonImageRectangle = new Rectangle(0, 4, 16, 16);
            _downButton.Location = new Point(117, 0);
            _downButton.Round = 2;
            _downButton.Name = "_downButton";
            _downButton.NeedDisposeImageWhenDisposeButton = true;
            _downButton.Size = new System.Drawing.Size(16, 23);
            _downButton.Click += new EventHandler(_downButton_Click);

            _comboBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom 
                | AnchorStyles.Left | AnchorStyles.Right;
            _comboBox.Location = new Point(4, 1);
            _comboBox.Size = new Size(150 - _downButton.Width - _clearButton.Width - 8 - 2, 21);
            _comboBox.Name = "_comboBox";
            _comboBox.TabIndex = 0;
            //---------------------

            Controls.Add(_comboBox);
            Controls.Add(_clearButton);
            Controls.Add(_downButton);

            ResumeLayout(false);
            PerformLayout();
            //===============
            _comboBox.ComboBoxTextChanged += new EventHandler(BaseRealtyTextEditTextChanged);
            _comboBox.ComboBoxSelectedIndexChanged += new EventHandler(BaseRealtyTextEditTextChanged);
            _comboBox.ComboBoxLostFocus += new EventHandler(BaseRealtyTextEditLostFocus);
            _comboBox.ComboBoxGotFocus += new EventHandler(BaseRealtyTextEditGotFocus);
        }

        [Browsable(false)]
        public string ValueText
        {
            get { return _comboBox.ControlText; }
            set
            {
                // GetValue cuts the text to MaxLength, and the result is copied into the read-only
                // text box.
                _comboBox.ControlText = GetValue(value, _comboBox.MaxLength);
                _textBox.Text = _comboBox.ControlText;
            }
        }

        [Browsable(false)]
        public object Value
        {
            // Returns null when nothing is selected. Every item is expected to be a DorlarenItem.
            get { return _comboBox.SelectedIndex < 0 ? null : (_comboBox.Items[_comboBox.SelectedIndex] as DorlarenItem).Value; }
            // The selection is cleared first, so a value that no item matches leaves index -1 and
            // empty text. The first item whose Value matches under object.Equals wins, so null
            // matches an item whose Value is null. A non-DorlarenItem entry makes the cast yield
            // null and throws.
            set
            {
                _comboBox.SelectedIndex = -1;

                _textBox.Text = string.Empty;

                for (int i = 0; i < _comboBox.Items.Count; i++)
                {
                    if (object.Equals((_comboBox.Items[i] as DorlarenItem).Value, value))
                    {
                        _comboBox.SelectedIndex = i;
                        _textBox.Text = (_comboBox.Items[i] as DorlarenItem).Text;
                        break;
                    }
                }
            }
        }

        [Browsable(false)]
        public override bool IsNull
        {
            // An editable combo counts as empty when its text is null or empty; a list-only combo
            // counts as empty when nothing is selected.
            get
            {
                if (_comboBox.CanEdit)
                {
                    return _comboBox.ControlText == null || _comboBox.ControlText == string.Empty;
                }
                else
                {
                    return _comboBox.SelectedIndex < 0;
                }
            }
        }

        public void Clear()
        {
            _textBox.Text = string.Empty;
            _comboBox.Clear();
        }

        [Browsable(false)]
        public bool CanBeNull
        {
            get { return _comboBox.CanBeNull; }
            // The clear button is enabled only while an empty value is allowed.
            set
            {
                _comboBox.CanBeNull = value;
                _clearButton.Enabled = value;

                _textBox.Text = _comboBox.ControlText;
            }
        }

        [Browsable(false)]
        public override int CaptionWidth
        {
            get
            {
                return base.CaptionWidth;
            }
            // After the base moves the text box, the combo takes the same x and leaves room for
            // both 16-pixel buttons plus 2 pixels, the same formula as the default layout.
            set
            {
                base.CaptionWidth = value;
                _comboBox.Location = new Point(_controlLocationX, 1);
                _comboBox.Width = Width - _controlLocationX - 4 - _downButton.Width - _clearButton.Width - 2;
            }
        }

        [Browsable(false)]
        public override bool ControlTabStop
        {
            get
            {
                return base.ControlTabStop;
            }
            set
            {
                base.ControlTabStop = value;
                _comboBox.TabStop = base.ControlTabStop;
            }
        }

        [Browsable(false)]
        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            // The base setter runs first, so the frame is rebuilt around the control
            // SelectedControl now returns. The brush is replaced on every call, and the read-only
            // grey matches the text box background.
            set
            {
                base.ReadOnly = value;

                if (base.ReadOnly)
                {
                    DorlarenCommonFunction.DisposeObject(_brush);
                    _brush = new SolidBrush(Color.FromArgb(227, 223, 215));
                    _textBox.Text = _comboBox.ControlText;
                    _textBox.Visible = true;
                    _comboBox.Visible = false;
                    _clearButton.Visible = false;
                    _downButton.Visible = false;
                }
                else
                {
                    DorlarenCommonFunction.DisposeObject(_brush);
                    _brush = new SolidBrush(Color.White);
                    _comboBox.Visible = true;
                    _clearButton.Visible = true;
                    _downButton.Visible = true;
                    _textBox.Visible = false;
                }

                Invalidate();
            }
        }

        [Browsable(false)]
        protected override Control SelectedControl
        {
            // This choice decides which control the frame wraps and whose focus picks the outline
            // pen.
            get
            {
                if (base.ReadOnly)
                {
                    return _textBox;
                }
                else
                {
                    return _comboBox;
                }
            }
        }

        [Browsable(false)]
        public bool CanEdit
        {
            get { return _comboBox.CanEdit; }
            set
            {
                _comboBox.CanEdit = value;
            }
        }

        [Browsable(false)]
        public int MaxLength
        {
            get { return _comboBox.MaxLength; }
            set { _comboBox.MaxLength = value; }
        }

        /// <summary>
        /// These item methods forward to the inner combo's Items, and every item should be a
        /// DorlarenItem because Value casts each one.
        /// </summary>
        public void AddRange(DorlarenItem[] items)
        {
            _comboBox.Items.AddRange(items);
        }

        public void Add(DorlarenItem item)
        {
            _comboBox.Items.Add(item);
        }

        public void Remove(DorlarenItem item)
        {
            _comboBox.Items.Remove(item);
        }

        public void RemoveAt(int index)
        {
            _comboBox.Items.RemoveAt(index);
        }

        public void Insert(int index, DorlarenItem item)
        {
            _comboBox.Items.Insert(index, item);
        }

        public void ClearItems()
        {
            _comboBox.Items.Clear();
        }

        /// <summary>
        /// Returns null when the entry at index is not a DorlarenItem.
        /// </summary>
        public DorlarenItem GetItem(int index)
        {
            return _comboBox.Items[index] as DorlarenItem;
        }

        [Browsable(false)]
        public int SelectedIndex
        {
            get { return _comboBox.SelectedIndex; }
            set { _comboBox.SelectedIndex = value; }
        }

        [Browsable(false)]
        public int ItemCount { get { return _comboBox.Items.Count; } }

        /// <summary>
        /// Handlers are attached directly to the inner combo's event and are not stored here.
        /// </summary>
        public event EventHandler ComboBoxSelectedIndexChanged
        {
            add { _comboBox.ComboBoxSelectedIndexChanged += value; }
            remove { _comboBox.ComboBoxSelectedIndexChanged -= value; }
        }

        /// <summary>
        /// Focuses the combo first, then opens or closes its list.
        /// </summary>
        private void _downButton_Click(object sender, EventArgs e)
        {
            _comboBox.SelectSubControl();
            _comboBox.DroppedDown = !_comboBox.DroppedDown;
        }

        private void _clearButton_Click(object sender, EventArgs e)
        {
            _comboBox.SelectSubControl();
            Clear();
        }
    }
}
