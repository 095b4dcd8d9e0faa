/*
 * Wraps one ComboBox in a Panel so an editor can host it as a sub-control. The inner box is
 * anchored to all four sides and the panel's maximum height is 21, so it only stretches
 * horizontally. Callers reach the box only through the forwarding members here. CanEdit and
 * CanBeNull change the box's state at the moment they are set, so the order of setting them
 * against filling Items matters.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace velvoVik.Editors.SubEditors
{
    internal class DorlarenSubComboBox : System.Windows.Forms.Panel, IDorlarenSubControl
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public DorlarenSubComboBox()
        {

            InitializeComponent();
        }
        private System.Windows.Forms.ComboBox _comboBox;
        /// <summary>
        /// Генерируемый код
        /// </summary>
        private void InitializeComponent()
        {
            this._comboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // _comboBox
            // 
            this._comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._comboBox.FlatStyle = FlatStyle.Flat;
            this._comboBox.Location = new System.Drawing.Point(0, 0);
            this._comboBox.Size = new System.Drawing.Size(120, 21);
            this._comboBox.Name = "_comboBox";
            this._comboBox.MaxDropDownItems = 12;
            this._comboBox.TabIndex = 0;
            // 
            // DorlarenSubComboBox
            // 

            this.Controls.Add(this._comboBox);
            this.MaximumSize = new System.Drawing.Size(9999999, 21);
            this.Name = "_comboBox";
            this.Size = new System.Drawing.Size(100, 21);
            this.ResumeLayout(false);

        }

        //Группы и элементы управления
        /// <summary>
        /// Возвращает список элементов ComboBox-а
        /// </summary>
        public ComboBox.ObjectCollection Items
        {
            get
            {
                // Returns the box's own item collection, so items added through it show up at once
                // and are what CanBeNull = false can select.
                return _comboBox.Items;
            }
        }

        internal string ControlText
        {
            get
            {
                return _comboBox.Text;
            }
            set
            {
                _comboBox.Text = value;
            }
        }

        internal int SelectedIndex
        {
            get
            {
                return _comboBox.SelectedIndex;
            }
            set
            {
                // -1 clears the selection; a value outside -1 to Items.Count - 1 makes the
                // ComboBox throw.
                _comboBox.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Editable mode allows free text with autocomplete from the list; fixed mode allows only
        /// list items.
        /// </summary>
        bool _canEdit = true;
        internal bool CanEdit
        {
            get
            {
                return _canEdit;
            }
            set
            {
                _canEdit = value;
                if (_canEdit == true)
                {
                    _comboBox.DropDownStyle = ComboBoxStyle.DropDown;
                    _comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    _comboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
                }
                else
                {
                    // In DropDownList the text can only be an item's text, so autocomplete is
                    // switched off with it.
                    _comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    _comboBox.AutoCompleteMode = AutoCompleteMode.None;
                    _comboBox.AutoCompleteSource = AutoCompleteSource.None;
                }
            }
        }

        internal int MaxLength
        {
            get
            {
                return _comboBox.MaxLength;
            }
            set
            {
                _comboBox.MaxLength = value;
            }
        }

        internal void Clear()
        {
            // Text is cleared first, then the selection, so no item stays selected in either mode.
            _comboBox.Text = String.Empty;
            _comboBox.SelectedIndex = -1;
        }

        private bool _canBeNull = true;
        internal bool CanBeNull
        {
            get
            {
                return _canBeNull;
            }
            set
            {
                _canBeNull = value;
                // Setting this to true clears the box, while false selects the first item if there
                // is one.
                if (_canBeNull == true)
                {
                    // Runs on every assignment of true, even when the value was already true, so
                    // it wipes any current text or selection.
                    Clear();
                }
                else
                {
                    // With an empty list nothing gets selected. For example, setting false before
                    // Items are filled leaves SelectedIndex at -1, and adding items later does not
                    // select one, so fill Items first.
                    if (_comboBox.Items.Count > 0)
                    {
                        _comboBox.SelectedIndex = 0;
                    }
                }
            }
        }


        /// <summary>
        /// The handlers are attached to the inner ComboBox itself, so the sender they receive is
        /// the ComboBox and not this panel; the same holds for the three events below.
        /// </summary>
        internal event EventHandler ComboBoxTextChanged
        {
            add
            {
                _comboBox.TextChanged += value;
            }
            remove
            {
                _comboBox.TextChanged -= value;
            }
        }
        internal event EventHandler ComboBoxSelectedIndexChanged
        {
            add
            {
                _comboBox.SelectedIndexChanged += value;
            }
            remove
            {
                _comboBox.SelectedIndexChanged -= value;
            }
        }
        internal event EventHandler ComboBoxLostFocus
        {
            add
            {
                _comboBox.LostFocus += value;
            }
            remove
            {
                _comboBox.LostFocus -= value;
            }
        }
        internal event EventHandler ComboBoxGotFocus
        {
            add
            {
                _comboBox.GotFocus += value;
            }
            remove
            {
                _comboBox.GotFocus -= value;
            }
        }

        /// <summary>
        /// Focus sits in the inner box rather than the panel, so this reports the box's focus.
        /// </summary>
        public override bool Focused
        {
            get
            {
                return _comboBox.Focused;
            }
        }

        #region IDorlarenSubControl Members

        public void SelectSubControl()
        {
            // Moves focus into the inner box, letting a host focus the editor through
            // IDorlarenSubControl without knowing its concrete type.
            _comboBox.Select();
        }

        #endregion

        internal bool DroppedDown
        {
            get { return _comboBox.DroppedDown; }
            // Setting true opens the drop-down list from code; false closes it.
            set { _comboBox.DroppedDown = value; }
        }
    }
}
