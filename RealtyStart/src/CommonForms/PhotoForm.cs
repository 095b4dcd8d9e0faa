/*
 * Shows the images of one data row as a strip of thumbnails under a large picture that can be
 * zoomed. SetImages(row) only stores the row while the window is hidden, and ShowFoto loads it
 * once the window is shown. Loading disposes the old thumbnails, fetches the image list through
 * the process manager and builds a clickable thumbnail for each image. Thumbnail clicks, the arrow
 * buttons and the zoom buttons all change the shared scale, selection and fit flag, then call
 * SetImageSize to size and centre the picture. Closing only hides the window, so one instance is
 * reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using RealtyCommon.Forms;
using velvoVik;
using RealtyStart.Controls;
using RealtyManagers;
using System.Drawing;
using velvoVik.Grid;

namespace RealtyStart.CommonForms
{
	public partial class PhotoForm : RealtyDialogForm
	{
		/// <summary>
		/// Zoom factor applied to the image's own pixel size, so 1 shows it unscaled; the picture
		/// box's Zoom mode draws the image at the box size.
		/// </summary>
		private double _imageScale = 1;
		/// <summary>
		/// Sum of thumbnail widths plus a 2-pixel gap each, used to centre the strip.
		/// </summary>
		private int _imageChoosersWidth = 0;
		private DorlarenDataRow _row;

		private PhotoChooseControl _currentImageChooser;
		/// <summary>
		/// When true, SetImageSize fits the image to the panel; the zoom buttons clear it so a
		/// manual scale survives window resizes.
		/// </summary>
		private bool _isNewImage=false;

		public PhotoForm()
		{
			InitializeComponent();
			_smallImagePanel.HorizontalScroll.SmallChange = 102;
		}

		private void panelSizeChanged()
		{
			SuspendLayout();

			// A narrow strip is centred: panel 415, strip 204 gives x = 105; a wider strip starts
			// at 4 and scrolls.
			int x = 4;
			if (_imageChoosersWidth < _smallImagePanel.Width)
				x = (_smallImagePanel.Width - _imageChoosersWidth) / 2;

			foreach (Control c in _smallImagePanel.Controls)
			{
				// Positions in an auto-scrolling panel are relative to the visible area, hence the
				// scroll offset.
				c.Location = new Point(x - _smallImagePanel.HorizontalScroll.Value, 4);
				x += c.Width + 2;
			}

			_smallImagePanel.Visible = true;
			_pictureBox.Visible = true;
			ResumeLayout(false);
		}

		private void SetImageSize()
		{
			if (_isNewImage)
			{
				// Starts at 1, so small images are never enlarged. For 1000x500 in 415x125, 0.4
				// gives 400x200 (too tall), 0.3 gives 300x150, and 0.2 gives 200x100, which fits.
				_imageScale = 1; 
				while (_imageScale > 0.1)
				{
					if (_pictureBox.Image.Width * _imageScale > _imagePanel.Width
						|| _pictureBox.Image.Height * _imageScale > _imagePanel.Height)
						_imageScale -= 0.1;
					else
						break;
				}
			}

			int imageWidth = 0;
			int imageHeight = 0;
			if (_pictureBox.Image != null)
			{
				imageWidth = (int)(_pictureBox.Image.Width * _imageScale );
				imageHeight = (int)(_pictureBox.Image.Height * _imageScale );
			}

			// The offset is clamped to 0 so an image larger than the panel starts top-left and the
			// panel's scrollbars reach all of it.
			int x = (_imagePanel.Width - imageWidth) / 2;
			x = x > 0 ? x : 0; 
			int y = (_imagePanel.Height - imageHeight) / 2;
			y = y > 0 ? y : 0;

			_pictureBox.Location = new Point(x, y);
			_pictureBox.Width = imageWidth;
			_pictureBox.Height = imageHeight;

		}

		protected override void PressEscape()
		{
			Close();
		}

		/// <summary>
		/// Показать форму
		/// </summary>
		/// <param name="owner">Владелец</param>
		public void ShowFoto(IWin32Window owner)
		{
			// Images are loaded only after showing, because SetImages(row) skips loading while
			// hidden.
			if (!Visible)
			{
				Show(owner);
				WindowState = FormWindowState.Normal;
				SetImages();
			}
		}
		
		private void realtyButtonForm1_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void PhotoForm_SizeChanged(object sender, EventArgs e)
		{
			panelSizeChanged();
			SetImageSize();
		}

		private void FormPhoto_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancelling the close keeps the instance and its thumbnails for the next ShowFoto;
			// only the owner closing really closes it, and focus returns to the owner.
			Hide();
			Owner.Select();
			if (e.CloseReason != CloseReason.FormOwnerClosing)
				e.Cancel = true;
		}

		private void _zoomInButton_Click(object sender, EventArgs e)
		{
			// Each click adds 0.1, up to a scale of about 10.
			if (_imageScale < 10)
			{
				_imageScale+=0.1;
				_isNewImage = false;
				SetImageSize(); 
			}
		}

		private void _zoomOutcButton_Click(object sender, EventArgs e)
		{
			if (_imageScale > 0)
			{
				_imageScale -= 0.1;
				_isNewImage = false;
				SetImageSize();
			}
		}

		private void _zoomClearButton_Click(object sender, EventArgs e)
		{
			_imageScale = 1;
			_isNewImage = false;
			SetImageSize();
		}

		/// <summary>
		/// Назначить набор картинок по владельцу
		/// </summary>
		/// <param name="row">Строка владельца</param>
		public void SetImages(DorlarenDataRow row)
		{
			_row = row;

			if(Visible)
				SetImages();
		}

		private void SetImages()
		{
			_pictureBox.Visible = false;
			_smallImagePanel.Visible = false; 
			SuspendLayout();
			// Controls.Clear removes the thumbnails without disposing them, so they and their
			// images are disposed first.
			foreach (System.Windows.Forms.Control c in _smallImagePanel.Controls)
			{
				DorlarenCommonFunction.DisposeObject(c);
			}
			_smallImagePanel.Controls.Clear();
			// The big picture showed an image of the thumbnails just disposed: a row without
			// images shows none, and there is nothing to fit.
			_pictureBox.Image = null;
			_isNewImage = false;
			_imageChoosersWidth = 0;

			DorlarenProcessDataManager manager = DorlarenProcessDataManager.Instance;

			List<Image> imageList = (List<Image>)manager.DoWork(this, new DorlarenProcessDataDelegate(RealtyManager.Instance.ColumnClickImagesGet), _row);

			bool isFirst = true;

			foreach (Image i in imageList)
			{
				PhotoChooseControl photoChooseControl = new PhotoChooseControl(i);
				photoChooseControl.Click += new EventHandler(button_Click);
				_smallImagePanel.Controls.Add(photoChooseControl);
				// The 2-pixel gap matches the spacing used in panelSizeChanged.
				_imageChoosersWidth += photoChooseControl.Width + 2;

				// The first image becomes the selected one and is fitted to the panel.
				if (isFirst)
				{
					isFirst = false;
					_currentImageChooser = photoChooseControl;
					_currentImageChooser.IsChoose = true;
					_pictureBox.Image = _currentImageChooser.Image;
					_isNewImage = true;
					SetImageSize();
				}
			}

			// Lays out the strip and makes the panel and picture visible again.
			panelSizeChanged();

			ResumeLayout(false);
		}
		
		private void button_Click(object sender, System.EventArgs e)
		{
			PhotoChooseControl button = (sender as PhotoChooseControl);

			// Clicking the thumbnail that is already selected does nothing; otherwise the
			// highlight moves and the new image is fitted.
			if (_currentImageChooser != button)
			{
				_pictureBox.Image = button.Image;
				//Подсветка
				_currentImageChooser.IsChoose = false;
				button.IsChoose = true;
				_currentImageChooser = button;
				_isNewImage = true;
				SetImageSize();
			}
		}

		private void _nextImageButton_Click(object sender, EventArgs e)
		{
			// Thumbnails are in the order the images came back; at the last one nothing happens,
			// with no wrap-around.
			for (int i = 0; i < _smallImagePanel.Controls.Count; i++)
			{
				PhotoChooseControl button = _smallImagePanel.Controls[i] as PhotoChooseControl;
				if (button != null && button == _currentImageChooser)
				{
					for (int j = i + 1; j < _smallImagePanel.Controls.Count; j++)
					{
						PhotoChooseControl nextbutton = _smallImagePanel.Controls[j] as PhotoChooseControl;
						if (nextbutton != null)
						{
							button_Click(nextbutton, new EventArgs());
							return;
						}
					}
					return;
				}
			}
		}

		private void _prevImageButton_Click(object sender, EventArgs e)
		{
			// Mirrors the next button, stopping at the first thumbnail.
			for (int i = _smallImagePanel.Controls.Count - 1; i >= 0; i--)
			{
				PhotoChooseControl button = _smallImagePanel.Controls[i] as PhotoChooseControl;
				if (button != null && button == _currentImageChooser)
				{
					for (int j = i - 1; j >= 0; j--)
					{
						PhotoChooseControl nextbutton = _smallImagePanel.Controls[j] as PhotoChooseControl;
						if (nextbutton != null)
						{
							button_Click(nextbutton, new EventArgs());
							return;
						}
					}

					return;
				}
			}
		}
	}
}
