/*
 * Wraps a date picker in a one-row panel so that a date can be left empty. While the picker's
 * check box is unticked it shows a blank custom format, and once ticked it shows a short date. The
 * format handler is wired in InitializeComponent and runs on the picker's ValueChanged and
 * MouseUp. Clear and SetValue also call it directly after setting Checked. The events exposed here
 * attach straight to the inner picker, so their handlers receive the picker, not this panel, as
 * sender.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace velvoVik.Editors
{
    internal class DorlarenSubDateTimePicker : System.Windows.Forms.Panel, IDorlarenSubControl
    {
        #region Constructor

        /// <summary>
        /// The blank custom format with Checked false makes a new editor start empty. Value is
        /// still set, so ticking the box later shows the date set here.
        /// </summary>
        public DorlarenSubDateTimePicker()
        {
            InitializeComponent();

            _dateTimePicker.CustomFormat = " ";
            _dateTimePicker.Checked = false;
            _dateTimePicker.Format = DateTimePickerFormat.Custom;
            _dateTimePicker.Value = DateTime.Now; 
        }
        #endregion

        #region Variable

        private System.Windows.Forms.DateTimePicker _dateTimePicker;

        #endregion

        #region DesignerGenerateCode

        private void InitializeComponent()
        {
            this._dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // _dateTimePicker
            // 
            this._dateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this._dateTimePicker.Location = new System.Drawing.Point(-2, -2);
            this._dateTimePicker.Name = "dateTimePicker1";
            this._dateTimePicker.ShowCheckBox = true;
            this._dateTimePicker.Size = new System.Drawing.Size(123, 20);
            this._dateTimePicker.TabIndex = 0;
            this._dateTimePicker.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // Mono raises no ValueChanged when the check box is clicked; the format follows it here.
            this._dateTimePicker.MouseUp += delegate { dateTimePicker1_ValueChanged(null, null); };
            // 
            // DorlarenSubDateTimePicker
            // 
            this.Controls.Add(this._dateTimePicker);
            this.MaximumSize = new System.Drawing.Size(9999999, 16);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(100, 16);
            this.ResumeLayout(false);

        }

        #endregion
        
        #region SubControl

        /// <summary>
        /// Only the format changes; Value is kept while the box is unticked, so ticking again shows
        /// the same date as before.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
           if (_dateTimePicker.Checked)
           {
               _dateTimePicker.Format = DateTimePickerFormat.Short;
           }
           else
           {
               _dateTimePicker.Format = DateTimePickerFormat.Custom;
           }
        }
        
        /// <summary>
        /// Handlers added here come after the internal format handler on the same event, so they
        /// run once the format already matches Checked.
        /// </summary>
        internal event EventHandler DateTimeValueChanged
        {
            add
            {
                _dateTimePicker.ValueChanged += value;
            }
            remove
            {
                _dateTimePicker.ValueChanged -= value;
            }
        }
        
        internal event EventHandler DateTimeLostFocus
        {
            add 
            {
                _dateTimePicker.LostFocus += value;
            }
            remove
            {
                _dateTimePicker.LostFocus -= value;
            }
        }
        
        internal event EventHandler DateTimeGotFocus
        {
            add
            {
                _dateTimePicker.GotFocus += value;
            }
            remove
            {
                _dateTimePicker.GotFocus -= value;
            }
        }
        #endregion

        #region Methods

        internal DateTime Value
        {
            get
            {
                return _dateTimePicker.Value;
            }
            set
            {
                _dateTimePicker.Value = value;
            }
        }

        /// <summary>
        /// Empty means unticked where the picker shows its check box, else a blank displayed text,
        /// which only the custom " " format produces.
        /// </summary>
        internal bool IsNull
        {
            get
            {
                // Not from Text: Mono gives an empty Text while the control has no handle (before
                // the form is shown, after a dialog has closed), and keeps the blank format after a
                // click on the check box. With the check box, empty means unticked.
                if (_dateTimePicker.ShowCheckBox)
                    return !_dateTimePicker.Checked;
                return _dateTimePicker.Format == DateTimePickerFormat.Custom
                    && (_dateTimePicker.CustomFormat == null || _dateTimePicker.CustomFormat.Trim() == String.Empty);
            }
        }

        /// <summary>
        /// The handler is called directly so that the blank format follows the unticked state even
        /// when setting Checked raises no ValueChanged.
        /// </summary>
        internal void Clear()
        {
            _dateTimePicker.Checked = false;
            dateTimePicker1_ValueChanged(null, null);
        }

        /// <summary>
        /// Reports the inner picker's focus, because the picker, not the panel, holds the input.
        /// </summary>
        public override bool Focused
        {
            get
            {
                return _dateTimePicker.Focused;
            }
        }

        /// <summary>
        /// With this false the check box is hidden, and IsNull then depends on the format alone.
        /// </summary>
        internal bool CanBeNull
        {
            get
            {
                return _dateTimePicker.ShowCheckBox;
            }
            set
            {
                _dateTimePicker.ShowCheckBox = value;
            }
        }

        /// <summary>
        /// Ticks the box and switches to the short format through the same handler; Value stays as
        /// it was.
        /// </summary>
        internal void SetValue()
        {
            _dateTimePicker.Checked = true;
            dateTimePicker1_ValueChanged(null, null);
        }

        internal string ControlText
        {
            get
            {
                return _dateTimePicker.Text;
            }
        }
        #endregion

        #region IDorlarenSubControl Members

        public void SelectSubControl()
        {
            _dateTimePicker.Select();
        }

        #endregion
    }
}
