/*
 * Shows an image as a fixed 100-pixel square, selectable thumbnail on a rounded background whose
 * fill shows the chosen or hovered state. Each size change rebuilds the rounded outline and
 * recomputes a centred rectangle that fits the image in 92 pixels. Paint draws only once that
 * outline exists. Mouse enter and leave and the IsChoose setter update flags and repaint. The
 * control owns the image it is given and disposes it with itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace RealtyStart.Controls
{
  /// <summary>
  /// Класс выбирающего графического контрола в форме фотографии.
  /// </summary>
  public class PhotoChooseControl : Panel
  {
    protected Rectangle _imageRectangle = Rectangle.Empty;
    public const int ButtonSize = 100;
    public PhotoChooseControl(Image image)
    {
      // Alpha zero, so with neither flag set only the image is painted.
      this.BackColor = Color.FromArgb(0);
      this.DoubleBuffered = true;
      this.MouseEnter += ImageSmallButton_MouseEnter;
      this.MouseLeave += ImageSmallButton_MouseLeave;
      this.Paint += ButtonPaint;
      this.SizeChanged += ImageSmallButton_SizeChanged;
      // _image must be set before Size, because a size change reads its dimensions.
      _image = image;
      this.Size = new Size(ButtonSize, ButtonSize);
    }

    protected Image _image;

    /// <summary>
    /// Изображение контрола
    /// </summary>
    public Image Image
    {
      get { return _image; }
    }

    private void ImageSmallButton_SizeChanged(object sender, EventArgs e)
    {
      // A size of 1 pixel or less leaves the previous outline and image rectangle unchanged.
      if (Height > 1 && Width > 1)
      {
        if (_imageShape != null)
        {
          _imageShape.Dispose();
        }
        _imageShape = new GraphicsPath();
        int iMaxX = Width - 1;
        int iMaxY = Height - 1;
        _imageShape.StartFigure();
        // Four 8-pixel arcs, one per corner, are joined by straight edges when the figure closes.
        _imageShape.AddArc(iMaxX - 8, 0, 8, 8, 270, 90);
        _imageShape.AddArc(iMaxX - 8, iMaxY - 8, 8, 8, 0, 90);
        _imageShape.AddArc(0, iMaxY - 8, 8, 8, 90, 90);
        _imageShape.AddArc(0, 0, 8, 8, 180, 90);
        _imageShape.CloseFigure();
        int height = _image.Height;
        int width = _image.Width;
        // A zero-sized image keeps its own dimensions instead of being scaled.
        if ((_image.Height > 0) && (_image.Width > 0))
        {
          // The longer side becomes 92 and the other keeps the ratio: a 184x92 image gives 92x46,
          // placed at (4, 27) inside the 100-pixel square.
          if (_image.Height >= _image.Width)
          {
            height = ButtonSize - 8;
            width = (int)(_image.Width / (decimal) (_image.Height / (decimal)height));
          }
          else
          {
            width = ButtonSize - 8;
            height = (int)(_image.Height /
              (_image.Width /(decimal)width));
          }
        }
        // Centred in ButtonSize, not in the current Width or Height.
        _imageRectangle =
          new Rectangle((ButtonSize - width)/2,(ButtonSize - height)/2,
            width,height);
      }
    }

    private void ImageSmallButton_MouseLeave(object sender, EventArgs e)
    {
      _buttonIn = false;
      Refresh();
    }

    private void ImageSmallButton_MouseEnter(object sender, EventArgs e)
    {
      _buttonIn = true;
      Refresh();
    }

    protected bool _buttonIn = false;
    private bool _isChoose = false;

    /// <summary>
    /// Выбран ли данный контрол
    /// </summary>
    public bool IsChoose
    {
      get { return _isChoose; }
      set
      {
        _isChoose = value;
        // Repaints at once, so the new state shows without waiting for another event.
        Refresh();
      }
    }

    protected GraphicsPath _imageShape = null;

    protected virtual void ButtonPaint(object sender, PaintEventArgs e)
    {
      if (_imageShape != null)
      {
        Graphics graph = e.Graphics;
        graph.SmoothingMode = SmoothingMode.AntiAlias;
        // The chosen state takes priority over hover.
        if (_isChoose)
        {
          graph.FillPath(Brushes.Honeydew, _imageShape);
          graph.DrawPath(Pens.DarkGreen, _imageShape);
        }
        else if (_buttonIn)
        {
          graph.FillPath(Brushes.LightSteelBlue, _imageShape);
          graph.DrawPath(Pens.DarkBlue, _imageShape);
        }

        e.Graphics.DrawImage(_image, _imageRectangle);
      }
    }

    /// <summary>
    /// Disposes the image passed to the constructor, so callers must not use it after disposing
    /// this control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (_image != null)
      {
        _image.Dispose();
      }
      if (_imageShape != null)
      {
        _imageShape.Dispose();
      }
      base.Dispose(disposing);
    }
    
    private const int _roundR = 4;
  }
}
