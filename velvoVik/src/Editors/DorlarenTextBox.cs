using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace velvoVik.Editors
{
	public class DorlarenTextBox : BaseTextBox
	{

		#region Constructor

		/// <summary>
		/// Setting ReadOnly here applies the white editable colours and the matching background
		/// brush at creation.
		/// </summary>
		public DorlarenTextBox()
		{
			InitializeComponent();

			this.ReadOnly = false;
		}

		private void InitializeComponent()
		{
			this._textBox.TextChanged += new System.EventHandler(this.BaseRealtyTextEditTextChanged);
		}

		#endregion // Constructor


		#region Public Properties

		/// <summary>
		/// The brush is replaced together with the inner box's back colour so they stay the same;
		/// the old brush is disposed first.
		/// </summary>
		public override bool ReadOnly
		{
			get
			{
				return base.ReadOnly;
			}
			set
			{
				base.ReadOnly = value;
				if (base.ReadOnly)
				{
					this._textBox.BackColor = System.Drawing.Color.FromArgb(227, 223, 215);
					DorlarenCommonFunction.DisposeObject(this._brush);
					this._brush = new SolidBrush(Color.FromArgb(227, 223, 215));
					this._textBox.ReadOnly = true;
				}
				else
				{
					this._textBox.BackColor = Color.White;
					DorlarenCommonFunction.DisposeObject(this._brush);
					this._brush = new SolidBrush(Color.White);
					this._textBox.ReadOnly = false;
				}
			}
		}

		public string Value
		{
			get
			{
				return this._textBox.Text;
			}
			set
			{
				// The value goes through GetValue with the current MaxLength before it is
				// assigned.
				this._textBox.Text = GetValue(value, this._textBox.MaxLength);
			}
		}
		
		/// <summary>
		/// Null and empty text both count as no value.
		/// </summary>
		public override bool IsNull
		{
			get
			{
				return this._textBox.Text == null || this._textBox.Text == string.Empty;
			}
		}
		#endregion // Public Properties


		#region Public Methods

		public void Clear()
		{
			this._textBox.Text = string.Empty;
		}

		#endregion // Public Methods


		#region Text Box Properties

		[DefaultValue(false)]
		public bool MultiLine
		{
			get
			{
				return _textBox.Multiline;
			}
			// Multi-line lifts the height cap and sizes the inner box to the control minus 10;
			// single-line caps the control at 23 px high with a 13 px inner box.
			set
			{
				if (value)
				{
					this.MaximumSize = new Size(0, 0);
					this._textBox.Multiline = true;
					this._textBox.ScrollBars = ScrollBars.Vertical;
					this._textBox.Height = this.Height - 10;
				}
				else
				{
					this.MaximumSize = new Size(9999999, 23);
					this._textBox.Multiline = false;
					this._textBox.ScrollBars = ScrollBars.None;
					this._textBox.Height = 13;
				}
				SizeChange();
			}
		}

		/// <summary>
		/// Gets or sets the alignment of text in the text box control.
		/// </summary>
		/// <returns>
		/// One of the <see cref="T:System.Windows.Forms.HorizontalAlignment"/> values. The default is Left.
		/// </returns>
		/// <exception cref="T:System.ComponentModel.InvalidEnumArgumentException">The value assigned is not one of the <see cref="T:System.Windows.Forms.HorizontalAlignment"/> values.</exception>
		public HorizontalAlignment TextAlign
		{
			get
			{
				return this._textBox.TextAlign;
			}
			set
			{
				this._textBox.TextAlign = value;
			}
		}

		/// <summary>
		/// Gets or sets the character used to mask characters of a password in a single-line <see cref="T:System.Windows.Forms.TextBox"/> control.
		/// </summary>
		/// <returns>
		/// The character used to mask characters of a password in a single-line <see cref="T:System.Windows.Forms.TextBox"/> control. If value is '\0', password masking is disabled.
		///                 </returns>
		/// 
		[DefaultValue((char)0)]
		public char PasswordChar
		{
			get
			{
				return _textBox.PasswordChar;
			}
			set
			{
				this._textBox.PasswordChar = value;
			}
		}

		[DefaultValue(32767)]		// системная
		public int MaxLength
		{
			get
			{
				return this._textBox.MaxLength;
			}
			set
			{
				this._textBox.MaxLength = value;
			}
		}

		public DorlarenNumberBoxType NumberBoxType
		{
			get
			{
				return this._textBox.NumberBoxType;
			}
			set
			{
				this._textBox.NumberBoxType = value;
			}
		}

		#endregion // Text Box Properties


		#region Text Box Events

		/// <summary>
		/// These events pass through to the inner text box, so handlers receive it, not this
		/// control, as sender.
		/// </summary>
		public event KeyPressEventHandler TextBoxKeyPress
		{
			add
			{
				_textBox.KeyPress += value;
			}
			remove
			{
				_textBox.KeyPress -= value;
			}
		}

		public event KeyEventHandler TextBoxKeyDown
		{
			add
			{
				_textBox.KeyDown += value;
			}
			remove
			{
				_textBox.KeyDown -= value;
			}
		}

		public event EventHandler TextBoxTextChanged
		{
			add
			{
				_textBox.TextChanged += value;
			}
			remove
			{
				_textBox.TextChanged -= value;
			}
		}
		#endregion // Text Box Events

	}
}
