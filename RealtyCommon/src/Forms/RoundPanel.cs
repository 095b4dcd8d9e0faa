using System;
using System.Windows.Forms;
using System.Drawing;
using velvoVik;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace RealtyCommon.Forms
{
  /// <summary> Панель с закругленными краями
  /// </summary>
  public class RoundPanel : Panel
  {
    #region Поля

    /// <summary>
    /// Corner radius; each corner arc uses a 16×16 box (2 × 8).
    /// </summary>
    private const int _round = 8;

    /// <summary> Многоугольник для заливки цветом
    /// </summary>
    private GraphicsPath _ramka;

    /// <summary> Многоугольник для рамки
    /// </summary>
    private GraphicsPath _ramkaOuter;

    /// <summary> Объект для заливки цветом
    /// </summary>
    private LinearGradientBrush _brush;

    /// <summary> Объект для отображения рамки
    /// </summary>
    private Pen _linePen;

    /// <summary> Цвет заливки первый
    /// </summary>
    private Color _color1;

    /// <summary> Цвет заливки второй
    /// </summary>
    private Color _color2;

    /// <summary> Цвет рамки окна
    /// </summary>
    private Color _penColor;

    #endregion

    /// <summary> Цвет заливки первый
    /// </summary>
    public Color Color1
    {
      get
      {
        return _color1;
      }
      set
      {
        _color1 = value;
        RoundPanel_SizeChanged(this, EventArgs.Empty);
        Invalidate();
      }
    }

    /// <summary> Цвет заливки второй
    /// </summary>
    public Color Color2
    {
      get
      {
        return _color2;
      }
      set
      {
        _color2 = value;
        RoundPanel_SizeChanged(this, EventArgs.Empty);
        Invalidate();
      }
    }

    /// <summary> Цвет рамки
    /// </summary>
    public Color PenColor
    {
      get
      {
        return _penColor;
      }
      set
      {
        _penColor = value;
        // The old pen is released before the new one is made, so changing the colour leaks no GDI
        // object.
        DorlarenCommonFunction.DisposeObject(_linePen);
        _linePen = new Pen(_penColor);
      }
    }

    public RoundPanel()
    {
      _color1 = Color.LightSteelBlue;
      _color2 = Color.AliceBlue;
      _penColor = Color.SteelBlue;
      _linePen = new Pen(_penColor);
      // Double buffering avoids flicker. ResizeRedraw repaints the whole panel on resize, because
      // the rounded shape depends on the size.
      DoubleBuffered = true;
      ResizeRedraw = true;
      this.SizeChanged += RoundPanel_SizeChanged;
      // The size is set after the handler is attached so that the paths and brush exist before the
      // first paint.
      this.Size = new Size(100, 100);
    }

    private void RoundPanel_SizeChanged(object sender, EventArgs e)
    {
      DorlarenCommonFunction.DisposeObject(_ramka);
      DorlarenCommonFunction.DisposeObject(_ramkaOuter);
      // The brush is rebuilt on resize because its gradient runs from 0 down to Height. The Color1
      // and Color2 setters also rebuild it.
      DorlarenCommonFunction.DisposeObject(_brush);
      // _ramka — многоугольник для заливки цветом
      _ramka = GetRamka(1);
      // _ramkaOuter — многоугольник для рамки
      _ramkaOuter = GetRamka(0); 
      // _brush — объект, для заливки цветом
      _brush = new LinearGradientBrush(new Point(0, 0), new Point(0, this.Height), _color1, _color2);
    }

    protected override void Dispose(bool disposing)
    {
      DorlarenCommonFunction.DisposeObject(_ramka);
      DorlarenCommonFunction.DisposeObject(_ramkaOuter);
      DorlarenCommonFunction.DisposeObject(_brush);
      DorlarenCommonFunction.DisposeObject(_linePen);
      
      base.Dispose(disposing);
    }

    /// <summary> Формирует контур рамки
    /// </summary>
    /// <param name="step">Отступ от текущих границ (контрола)</param>
    /// <returns></returns>
    private GraphicsPath GetRamka(Int32 step)
    {
      GraphicsPath _ramka = new GraphicsPath();
      // для округления углов контрола используем графический 
      // примитив Arc (дуга) с шагом в 16 точек
      // начинаем построение многоугольника с левого нижнего угла
      _ramka.StartFigure();
      // Right and bottom edges are pulled in by 2 and 1 pixels so the outline drawn on them is not
      // clipped. With step = 1 the fill sits one pixel inside the border.
      _ramka.AddArc(step, Height - _round*2 - step - 1, _round*2, _round*2, 90, 90);
      _ramka.AddArc(step, step, _round * 2, _round * 2, 180, 90);
      _ramka.AddArc(Width - 2 - _round*2 - step, step, _round*2, _round*2, 270, 90);
      _ramka.AddArc(Width - 2 - _round*2 - step, Height - _round*2 - step - 1, _round*2, _round*2, 0, 90);
      _ramka.CloseFigure();
      return _ramka;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

      // Fills the outer shape white first so the corners that antialiasing leaves showing are
      // white.
      e.Graphics.FillPath(Brushes.White, _ramkaOuter);
      // The border is drawn without antialiasing so it stays a crisp one-pixel line; the gradient
      // fill above it is antialiased again.
      e.Graphics.SmoothingMode = SmoothingMode.None;
      e.Graphics.DrawPath(_linePen, _ramkaOuter);
      e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
      e.Graphics.FillPath(_brush, _ramka);
    }
  }
}
