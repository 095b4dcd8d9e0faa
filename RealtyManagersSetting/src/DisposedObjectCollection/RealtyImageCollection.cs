/*
 * Loads a fixed set of images from the project resources when an instance is constructed and
 * exposes each through a read-only property. Callers share these Image objects instead of loading
 * resources themselves. Dispose releases every one of them, so the collection owns the images and
 * its lifetime bounds theirs.
 */
using System.Drawing;
using velvoVik;

namespace RealtyManagers.Setting.DisposedObjectCollection
{
	public class RealtyImageCollection : DorlarenBaseDisposedClass
	{
		/// <summary>
		/// Each field is filled by its initializer before the constructor body runs, so all twelve
		/// resources are loaded as soon as the object is created, whether or not a property is ever
		/// read.
		/// </summary>
		private System.Drawing.Image _booleanImage = Properties.Resources.check2;

		public System.Drawing.Image  BooleanImage
		{
			get { return _booleanImage; }
		}

		private System.Drawing.Image  _photoImage = Properties.Resources.camera2;

		public System.Drawing.Image  PhotoImage
		{
			get { return _photoImage; }
		}

		private System.Drawing.Image _mapImage = Properties.Resources.earth_location;

		public System.Drawing.Image MapImage
		{
			get { return _mapImage; }
		}

		private System.Drawing.Image _exchangeImage = Properties.Resources.exchange;

		public System.Drawing.Image ExchangeImage
		{
			get { return _exchangeImage; }
		}

		private System.Drawing.Image _factoryImage = Properties.Resources.factory;

		public System.Drawing.Image FactoryImage
		{
			get { return _factoryImage; }
		}

		private System.Drawing.Image _garagImage = Properties.Resources.garag;

		public System.Drawing.Image GaragImage
		{
			get { return _garagImage; }
		}

		/// <summary>
		/// This resource is the only one converted with ToBitmap, so that the field, like the
		/// others, holds an Image.
		/// </summary>
		private System.Drawing.Image _homeImage = Properties.Resources.home.ToBitmap();

		public System.Drawing.Image HomeImage
		{
			get { return _homeImage; }
		}

		private System.Drawing.Image _houseImage = Properties.Resources.house;

		public System.Drawing.Image HouseImage
		{
			get { return _houseImage; }
		}

		private System.Drawing.Image _noticeImage = Properties.Resources.notice;

		public System.Drawing.Image NoticeImage
		{
			get { return _noticeImage; }
		}

		private System.Drawing.Image _officeImage = Properties.Resources.office;

		public System.Drawing.Image OfficeImage
		{
			get { return _officeImage; }
		}

		private System.Drawing.Image _treeImage = Properties.Resources.tree;

		public System.Drawing.Image TreeImage
		{
			get { return _treeImage; }
		}

		private System.Drawing.Image _flashImage = Properties.Resources.flash;

		public System.Drawing.Image FlashImage
		{
			get { return _flashImage; }
		}

		/// <summary>
		/// Releases each of the twelve image fields, then calls the base disposal. Images that
		/// callers already got from the properties are these same objects, so they must not be
		/// drawn after this point.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			DorlarenCommonFunction.DisposeObject(_booleanImage);
			DorlarenCommonFunction.DisposeObject(_photoImage);
			DorlarenCommonFunction.DisposeObject(_mapImage);
			DorlarenCommonFunction.DisposeObject(_exchangeImage);
			DorlarenCommonFunction.DisposeObject(_factoryImage);
			DorlarenCommonFunction.DisposeObject(_garagImage);
			DorlarenCommonFunction.DisposeObject(_homeImage);
			DorlarenCommonFunction.DisposeObject(_houseImage);
			DorlarenCommonFunction.DisposeObject(_noticeImage);
			DorlarenCommonFunction.DisposeObject(_officeImage);
			DorlarenCommonFunction.DisposeObject(_treeImage);
			DorlarenCommonFunction.DisposeObject(_flashImage);
			base.Dispose(disposing);
		}
	}
}
