/*
 * Draws a rounded-corner panel with a vertical gradient body and a one-pixel outline, and a
 * subclass that adds a centered caption, an optional icon and a line of work text. The base class
 * rebuilds its two rounded paths and gradient brush on every size change, and OnPaint uses them,
 * so painting relies on that handler having run; the constructor's Size assignment is what sets
 * this off. The subclass paints the base frame first, then lays its text out below the caption.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace velvoVik
{
  public class DorlarenProcessPanelBase : Panel
  {
    /// <summary>
    /// Corner radius in pixels; each arc in GetRamka sits in a square twice this size, 16 pixels.
    /// </summary>
    protected const int _round = 8;
    /// <summary>
    /// _ramkaOuter is the full rounded shape, _ramka the same shape inset by one pixel.
    /// </summary>
    private GraphicsPath _ramka, _ramkaOuter;
    private LinearGradientBrush _brush;
    private Pen _linePen;
    private Color _color1, _color2, _penColor;

    public Color Color1
    {
      get { return _color1; }
      set { _color1 = value; }
    }
    public Color Color2
    {
      get { return _color2; }
      set { _color2 = value; }
    }
    public Color PenColor
    {
      get { return _penColor; }
      set
      {
        _penColor = value;
        // The old pen is released before the new one replaces it.
        DorlarenCommonFunction.DisposeObject(_linePen);
        _linePen = new Pen(_penColor);
      }
    }

    public DorlarenProcessPanelBase()
    {
      DoubleBuffered = true;
      ResizeRedraw = true;
      SizeChanged += new System.EventHandler(RoundPanel_SizeChanged);
      _color1 = Color.Gainsboro;
      _color2 = Color.White;
      _penColor = Color.DimGray;
      _linePen = new Pen(_penColor);
      Size = new Size(100, 100);
    }

    /// <summary>
    /// Releases the previous paths and brush, then builds new ones for the current size. The brush
    /// captures Color1 and Color2 as they are at this moment.
    /// </summary>
    private void RoundPanel_SizeChanged(object sender, System.EventArgs e)
    {
      DorlarenCommonFunction.DisposeObject(_ramka);
      DorlarenCommonFunction.DisposeObject(_ramkaOuter);
      DorlarenCommonFunction.DisposeObject(_brush);

      _ramka = GetRamka(1);
      _ramkaOuter = GetRamka(0);
      _brush = new LinearGradientBrush(new Point(0, 0), new Point(0, Height), Color1, Color2);
    }

    protected override void Dispose(bool disposing)
    {
      DorlarenCommonFunction.DisposeObject(_ramka);
      DorlarenCommonFunction.DisposeObject(_ramkaOuter);
      DorlarenCommonFunction.DisposeObject(_brush);
      DorlarenCommonFunction.DisposeObject(_linePen);
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a closed rounded rectangle from four quarter arcs, clockwise from the bottom-left
    /// corner, with every side inset by step pixels. For a 100 by 100 panel, step 0 puts the arcs
    /// at (0,83), (0,0), (82,0) and (82,83); step 1 moves them to (1,82), (1,1), (81,1) and
    /// (81,82).
    /// </summary>
    private GraphicsPath GetRamka(int step)
    {
      GraphicsPath ramka = new GraphicsPath();
      ramka.StartFigure();
      ramka.AddArc(step, Height - _round * 2 - step - 1, _round * 2, _round * 2, 90, 90);
      ramka.AddArc(step, step, _round * 2, _round * 2, 180, 90);
      ramka.AddArc(Width - 2 - _round * 2 - step, step, _round * 2, _round * 2, 270, 90);
      ramka.AddArc(Width - 2 - _round * 2 - step, Height - _round * 2 - step - 1, _round * 2, _round * 2, 0, 90);
      ramka.CloseFigure();

      return ramka;
    }

    /// <summary>
    /// Antialiasing is off only for the outline, keeping it a sharp one-pixel line; the gradient
    /// then fills the inset shape, so the outline stays visible around it.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
      e.Graphics.FillPath(Brushes.White, _ramkaOuter);

      e.Graphics.SmoothingMode = SmoothingMode.None;
      e.Graphics.DrawPath(_linePen, _ramkaOuter);

      e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
      e.Graphics.FillPath(_brush, _ramka);
    }
  }

  public class DorlarenProcessPanel : DorlarenProcessPanelBase
  {
    private Image _imageLocalData;
    private Image _imageNetworkData;
    private Font _captionFont;
    private StringFormat _captionFormat;

    private string _captionText = String.Empty;
    private string _currentWorkText = String.Empty;
    private DorlarenProcessImageType _processImageType;

    public string CurrentWorkText
    {
      get { return _currentWorkText; }
      set
      {
        _currentWorkText = value;
        Invalidate();
      }
    }

    public string CaptionText
    {
      get { return _captionText; }
      set
      {
        _captionText = value;
        Invalidate();
      }
    }

    public DorlarenProcessImageType ProcessImageType
    {
      get { return _processImageType; }
      set
      {
        if (_processImageType != value)
        {
          _processImageType = value;
          Invalidate();
        }
      }
    }

    public DorlarenProcessPanel()
    {
      _imageLocalData = velvoVik.Properties.Resources.data_replace;
      _imageNetworkData = velvoVik.Properties.Resources.client_network;
      _processImageType = DorlarenProcessImageType.None;
      _captionFont = new Font(Font.FontFamily, Font.Size + 4, FontStyle.Bold | FontStyle.Underline);
      _captionFormat = new StringFormat();
      _captionFormat.Alignment = StringAlignment.Center;
      _captionFormat.LineAlignment = StringAlignment.Near;
      _captionFormat.Trimming = StringTrimming.EllipsisCharacter;
    }
    
    protected override void Dispose(bool disposing)
    {
      DorlarenCommonFunction.DisposeObject(_imageLocalData);
      DorlarenCommonFunction.DisposeObject(_imageNetworkData);
      DorlarenCommonFunction.DisposeObject(_captionFont);
      DorlarenCommonFunction.DisposeObject(_captionFormat);
      base.Dispose(disposing);
    }

    /// <summary>
    /// offsetY starts at 5 and grows by the caption's height measured at the panel width, so a
    /// 20-pixel caption puts the work text at y = 25. An icon is drawn 5 pixels from the left and
    /// centered vertically, and the text then starts 10 pixels past the icon's width.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);

      int offsetY = 5;

      if (!String.IsNullOrEmpty(_captionText))
      {
        e.Graphics.DrawString(_captionText, _captionFont, Brushes.Black, DisplayRectangle, _captionFormat);
        offsetY += (Int32)e.Graphics.MeasureString(_captionText, _captionFont, DisplayRectangle.Width, _captionFormat).Height;
      }

      switch (_processImageType)
      {
        case DorlarenProcessImageType.None:
          e.Graphics.DrawString(_currentWorkText, Font, Brushes.Black, 10, offsetY);
          break;
        case DorlarenProcessImageType.LocalDataProcess:
          e.Graphics.DrawImage(_imageLocalData, 5, (Height - _imageLocalData.Height) / 2, _imageLocalData.Width, _imageLocalData.Height);
          e.Graphics.DrawString(_currentWorkText, Font, Brushes.Black, _imageLocalData.Width + 10, offsetY);
          break;
        case DorlarenProcessImageType.NetworkDataProcess:
          e.Graphics.DrawImage(_imageNetworkData, 5, (Height - _imageNetworkData.Height) / 2, _imageNetworkData.Width, _imageNetworkData.Height);
          e.Graphics.DrawString(_currentWorkText, Font, Brushes.Black, _imageNetworkData.Width + 10, offsetY);
          break;
      }
    }
  }
}
