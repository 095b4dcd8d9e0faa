/*
 * Creates one image, font and string-format collection per instance and exposes each through a
 * read-only property, so callers reach these shared resources through a single owner; disposal
 * releases the image and font collections before the base class disposes.
 */
using System.Windows.Forms;

using velvoVik;
using velvoVik.Forms;
using velvoVik.Editors;

namespace RealtyManagers.Setting.DisposedObjectCollection
{
	public class RealtyDisposedObjectCollectionList : DorlarenBaseDisposedClass
	{
		private RealtyImageCollection _imageCollection;
		private RealtyFontCollection _fontCollection;
		private RealtyStringFormatCollection _stringFormatCollection;

		public RealtyDisposedObjectCollectionList()
		{
			_imageCollection = new RealtyImageCollection();
			_fontCollection = new RealtyFontCollection();
			_stringFormatCollection = new RealtyStringFormatCollection();
		}

		public RealtyImageCollection ImageCollection
		{
			get { return _imageCollection; }
		}

		public RealtyFontCollection FontCollection
		{
			get { return _fontCollection; }
		}

		public RealtyStringFormatCollection StringFormatCollection
		{
			get { return _stringFormatCollection; }
		}

		/// <summary>
		/// Releases the image and font collections first, then passes the same disposing flag on to
		/// the base class.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			DorlarenCommonFunction.DisposeObject(_imageCollection);
			DorlarenCommonFunction.DisposeObject(_fontCollection);
			
			base.Dispose(disposing);
		}
	}
}
