/*
 * Builds one configured StringFormat for drawing text and owns it until Dispose.
 */
using System.Drawing;
using velvoVik;


namespace RealtyManagers.Setting.DisposedObjectCollection
{
	public class RealtyStringFormatCollection : DorlarenBaseDisposedClass
	{
		private StringFormat _leftAligmentStringFormat;

		public RealtyStringFormatCollection()
		{
			// Text drawn with this format is centred vertically, aligned to the far edge, stays on
			// one line and is cut with an ellipsis when it does not fit.
			_leftAligmentStringFormat = new StringFormat();
			_leftAligmentStringFormat.LineAlignment = StringAlignment.Center;
			_leftAligmentStringFormat.Alignment = StringAlignment.Far;
			_leftAligmentStringFormat.Trimming = StringTrimming.EllipsisCharacter;
			_leftAligmentStringFormat.FormatFlags = StringFormatFlags.NoWrap;
		}

		public StringFormat LeftAligmentStringFormat
		{
			get { return _leftAligmentStringFormat; }
		}

		protected override void Dispose(bool disposing)
		{
			DorlarenCommonFunction.DisposeObject(_leftAligmentStringFormat);
			base.Dispose(disposing);
		}
	}
}
