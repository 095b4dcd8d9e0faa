/*
 * Limits a TextBox to decimal, 32-bit or 64-bit integer values between MinValue and MaxValue. On
 * each message 0x2111, WndProc checks the whole text. Text that passes is saved with an index for
 * the caret position. Text that fails is replaced by the last saved text.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace velvoVik.Editors
{
  public class BaseTextBoxWithCheck : TextBox
	{
    private DorlarenNumberBoxType _numberBoxType = DorlarenNumberBoxType.None;
		private decimal _maxValue = decimal.MaxValue;
		private decimal _minValue;
    private bool _canBeNull = true;

    //Буффер для отслеживания
    private String _bufferText = "";
    /// <summary>
    /// Last text that passed CheckText and its saved index; WndProc restores both on failure and
    /// resets them when an allowed empty box is seen.
    /// </summary>
    private int _bufferIndex = 0;

    /// <summary>
    /// Тип поля
    /// </summary>
    public DorlarenNumberBoxType NumberBoxType
    {
      get { return this._numberBoxType; }
      set { this._numberBoxType = value; }
    }

    /// <summary>
    /// Минимальное значение. Работает только для числовых типов.
    /// </summary>
		public decimal MinValue
		{
			get { return _minValue; }
			set { _minValue = value; }
		}

    /// <summary>
    /// Максимальное значение. Работает только для числовых типов.
    /// </summary>
    public decimal MaxValue
		{
			get { return _maxValue; }
			set { _maxValue = value; }
		}

    /// <summary>
    /// Если свойство false, то пустая строка запрещена. В случае ввода пустой строки, в поле устанавливается минимальное значение.
    /// </summary>
    public bool CanBeNull
    {
      get { return _canBeNull; }
      set 
      {
				_canBeNull = value;

				// Only an empty box is filled. Integer types cast MinValue first, truncating
				// toward zero, so 2.7 gives "2"; a value outside the Int32 or Int64 range makes
				// the cast throw.
				if(!_canBeNull && this.Text == String.Empty)
				{
					switch(NumberBoxType)
      		{
      			case DorlarenNumberBoxType.Decimal:
      				{
								this.Text = _minValue.ToString();
								break;
      				}
      			case DorlarenNumberBoxType.Int:
      				{
								this.Text = ((Int32)_minValue).ToString();
								break;
      				}
      			case DorlarenNumberBoxType.BigInt:
      				{
								this.Text = ((Int64)_minValue).ToString();
								break;
      				}
      			default:
      				this.Text = _minValue.ToString();
								break;
      		}
				}
      }
    }

    [DllImport("User32.dll", EntryPoint = "GetCaretPos")]
    private static extern bool GetCaretPos(out POINT lpPoint);

		[DllImport("User32.dll", EntryPoint = "SendMessage")]
    private static extern IntPtr SendMessage(IntPtr hWnd, Int32 Msg, IntPtr wParam, IntPtr lParam);

    private struct POINT
    {
      public int x;
      public int y;
    }

    /// <summary>
    /// Keeps the low 16 bits of wLow under wHigh shifted left 16: (5, 3) gives 0x00030005.
    /// </summary>
    public static IntPtr MakeLParam(int wLow, int wHigh)
    {
      return (IntPtr)((wHigh << 16) | (wLow & 0xffff));
    }
    /// <summary>
    /// Првоерка строки на соответствие правилам проверки
    /// </summary>
    /// <param name="text">Строка</param>
    /// <returns>true - строка соответствует правилам проверки, false - нет</returns>
    public virtual bool CheckText(string text)
    {
			// Unparsable or empty text fails, and both bounds are inclusive: with MinValue 1 and
			// MaxValue 10, "10" passes and "11" fails. Type None always fails.
			switch (NumberBoxType)
			{
				case DorlarenNumberBoxType.Decimal:
					decimal d;
					if(decimal.TryParse(text, out d))
					{
    			  if(d>= _minValue && d <= _maxValue)
							return true;
    			  else
							return false;
					}
					else
						return false;
				case DorlarenNumberBoxType.Int:
					Int32 i;
					if (Int32.TryParse(text, out i))
					{
						if (i >= _minValue  && i <= _maxValue )
							return true;
						else
							return false;
					}
					else
						return false;
				case DorlarenNumberBoxType.BigInt:
					Int64 i2;
					if (Int64.TryParse(text, out i2))
					{
						if (i2 >= _minValue && i2 <= _maxValue)
							return true;
						else
							return false;
					}
					else
						return false;
				default:
					return false;
			}
    }
    /// <summary>
    /// Сообщения формы
    /// </summary>
    /// <param name="m"></param>
    protected override void WndProc(ref Message m)
    {
			if (NumberBoxType != DorlarenNumberBoxType.None && m.Msg == 0x2111)
      {
        //Проверка соответствия пустой строки
				if (CanBeNull == false || Text.Length > 0)
        {
          //Првоерка текста
          if (CheckText(Text))
          {
            _bufferText = Text;
            POINT p;
            GetCaretPos(out p);
            // The caret's pixel position is packed by MakeLParam and sent with message 0xD7; the
            // result becomes the index to restore.
            _bufferIndex = (Int32)SendMessage(Handle, 0xD7, IntPtr.Zero, MakeLParam(p.x, p.y));
          }
          else
          {
            Text = _bufferText;
            SelectionStart = _bufferIndex;
          }
        }
        else
        {
          _bufferText = "";
          _bufferIndex = 0;
        }
      }
      base.WndProc(ref m);
    }
  }
}
