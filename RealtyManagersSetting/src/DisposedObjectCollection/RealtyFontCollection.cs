/*
 * Creates four shared fonts once per instance and hands them out through read-only properties, so
 * callers reuse these Font objects instead of making their own. The fonts stay valid until Dispose
 * releases them.
 */
using System.Drawing;
using velvoVik;

namespace RealtyManagers.Setting.DisposedObjectCollection
{
	public class RealtyFontCollection : DorlarenBaseDisposedClass
	{
		private Font _smallFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);

		public Font SmallFont
		{
			get { return _smallFont; }
		}

		private System.Drawing.Font _normalFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);

		public Font NormalFont
		{
			get { return _normalFont; }
		}

		private System.Drawing.Font _bigFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);

		public Font BigFont
		{
			get { return _bigFont; }
		}

		private Font _linkFont = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);

		public Font LinkFont
		{
			get { return _linkFont; }
		}

		/// <summary>
		/// Releases all four fonts, then lets the base class finish disposing. The properties keep
		/// returning the same objects afterwards, so no caller may draw with them once this has
		/// run.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			DorlarenCommonFunction.DisposeObject(_smallFont);
			DorlarenCommonFunction.DisposeObject(_normalFont);
			DorlarenCommonFunction.DisposeObject(_bigFont);
			DorlarenCommonFunction.DisposeObject(_linkFont);
			base.Dispose(disposing);
		}
	}
}
