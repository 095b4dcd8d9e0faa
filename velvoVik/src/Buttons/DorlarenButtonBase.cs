/*
 * A Panel that paints itself as a rounded, gradient-filled button with an optional image and text,
 * and tracks hover and press state from mouse events. A resize, or a change to Round, runs
 * SizeChange: it rebuilds two nested rounded paths, then CreateApperance rebuilds the brushes for
 * the normal, hover and pressed looks, then the pressed image rectangle is derived again. OnPaint
 * forwards to the virtual ButtonPaint, which picks one of three looks from the state flags and
 * moves the text and image one pixel right and down while pressed. Subclasses override SizeChange
 * and ButtonPaint and read the protected fields. The class disposes its own brushes, pen, paths
 * and image attributes, and disposes the image only under the rule used in ButtonImage.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace velvoVik.Buttons {

  /// <summary>
  /// Описывает базовый класс для создания кнопок
  /// </summary>
  [DefaultEvent("Click")]
  public class DorlarenButtonBase : Panel {

    #region Опишем все поля
    protected const int _ramka = 1;

    /// <summary>
    /// Показывает, находится ли курсор мыши над кнопкой
    /// </summary>
    protected bool _buttonIn = false;

    /// <summary>
    /// Показывает нажата ли кнопка не нажата
    /// </summary>
    protected bool _buttonClick = false;

    /// <summary>
    /// Используется для отрисовки кнопки в режиме Click
    /// </summary>
    protected bool _isNowButtonClick = false;

    /// <summary>
    /// Округлость углов кнопки
    /// </summary>
    protected int _roundR = 4;

    #region Формы кнопки в разных режимах
    /// <summary>
    /// Используется для отрисовки границ кнопки
    /// </summary>
    protected GraphicsPath _buttonShape = null;
    /// <summary>
    /// Используется для отрисовки границ кнопки
    /// </summary>
    protected GraphicsPath _buttonShapeOuter = null;
    #endregion

    #region Картинка на кнопке
    /// <summary>
    /// Картинка для кнопки
    /// </summary>
    protected Image _buttonImage = null;
    #endregion

    #region Кисти кнопки
    /// <summary>
    /// The three gradients fill the inner shape for the normal, pressed and hover looks.
    /// CreateApperance recreates them on each rebuild so they span the current height.
    /// </summary>
    protected LinearGradientBrush _buttonBrush = null;
    protected LinearGradientBrush _buttonBrushClick = null;
    protected LinearGradientBrush _buttonBrushIn = null;

    /// <summary>
    /// Solid fills for the outer shape: _buttonFillBrush when not pressed and _buttonClickFillBrush
    /// when pressed. They show as a one-pixel ring between the outer and inner shapes.
    /// </summary>
    protected Brush _buttonFillBrush = null;
    protected Brush _buttonClickFillBrush = null;

    /// <summary>
    /// Outlines the outer shape in every look.
    /// </summary>
    protected Pen _buttonDrawPen = null;

    /// <summary>
    /// Нужно для отрисовки картинки кнопки в режиме не доступности кнопки
    /// </summary>
    protected System.Drawing.Imaging.ImageAttributes _ia = null;

    #endregion

    #region Текст на кнопке
    /// <summary>
    /// Текс кнопки
    /// </summary>
    protected string _buttonText = string.Empty;
    /// <summary>
    /// Относительное смещение текста
    /// </summary>
    protected Point _buttonTextLocation = Point.Empty;
    /// <summary>
    /// Относительное смещение текста в режиме OnClick
    /// </summary>
    protected Point _buttonTextLocationWhenClick = Point.Empty;
    #endregion

    #region Рисунок кнопки
    /// <summary>
    /// Смещение картинки на кнопке
    /// </summary>
    protected Rectangle _buttonImageRectangle = Rectangle.Empty;

    /// <summary>
    /// Смещение картинки в режиме OnClick
    /// </summary>
    protected Rectangle _buttonImageRectangleWhenClick = Rectangle.Empty;
    #endregion

    #region Заполненость кнопки
    /// <summary>
    /// Показывает, заполнена кнопка в данный момент или нет
    /// </summary>
    protected bool _isPressed;
    #endregion

    /// <summary>
    /// Необходимо ли удалять картинку при удалении кнопки
    /// </summary>
    private bool _needDisposeImageWhenDisposeButton = true;

    /// <summary>
    /// Размер кнопки по умолчанию
    /// </summary>
    Size _defaultSize;
    #endregion

    #region Опишем публичные св-ва

    #region Заполненость кнопки
    /// <summary>
    /// Показывает заполнена кнопка или нет
    /// </summary>
    public bool IsPressed {
      get { return _isPressed; }
      // Refresh repaints at once, so IsPressed true keeps the button drawn pressed, whatever the
      // mouse does, until it is set false.
      set { _isPressed = value; Refresh(); }
    }
    #endregion

    #region Текст на кнопке
    /// <summary>
    /// Текст кнопки
    /// </summary>
    [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
    [SettingsBindable(true)]
    public string ButtonText {
      get { return _buttonText; }
      set { _buttonText = value; Refresh(); }
    }

    /// <summary>
    /// Относительное смещение текста
    /// </summary>
    public Point ButtonTextLocation {
      get { return _buttonTextLocation; }
      set {
        _buttonTextLocation = value;
        // The pressed position is always one pixel right and down from the normal one; for example
        // (20, 5) gives (21, 6).
        _buttonTextLocationWhenClick = new Point(_buttonTextLocation.X + 1, _buttonTextLocation.Y + 1);
      }
    }
    #endregion

    #region Картинка на кнопке
    /// <summary>
    /// Смещение картинки на кнопке
    /// </summary>
    public Rectangle ButtonImageRectangle {
      get { return _buttonImageRectangle; }
      // The pressed rectangle is derived the same way: offset by (1, 1), same size.
      set { _buttonImageRectangle = value; SetImageRectangleFromImageAlign(); }
    }

    /// <summary>
    /// Картинка для кнопки
    /// </summary>
    public Image ButtonImage {
      get { return _buttonImage; }
      set {
        // The old image is disposed only when DorlarenCommonFunction.IsRun is true and
        // NeedDisposeImageWhenDisposeButton is set, the same rule Dispose uses.
        if (DorlarenCommonFunction.IsRun && _needDisposeImageWhenDisposeButton && !ReferenceEquals(_buttonImage, value)) {
          DorlarenCommonFunction.DisposeObject(_buttonImage);
        }
        _buttonImage = value;
      }
    }
    #endregion

    #region Нужно ли удалять картинку при удалении кнопки

    /// <summary>
    /// Необходимо ли удалять картинку при удалении или замене с другой картинкой
    /// </summary>
    public bool NeedDisposeImageWhenDisposeButton {
      get { return _needDisposeImageWhenDisposeButton; }
      set { _needDisposeImageWhenDisposeButton = value; }
    }
    #endregion
    /// <summary>
    /// Форма кнопки
    /// </summary>
    public int Round {
      get { return _roundR; }
      set {
        // A new radius rebuilds the shapes only once the control has a usable size; otherwise the
        // next OnSizeChanged uses it.
        _roundR = value;
        if (Height > 1 && Width > 1) {
          SizeChange();
        }
      }
    }
    #endregion

    #region Конструктор
    /// <summary>
    /// Конструктор
    /// </summary>
    public DorlarenButtonBase() {
      // The base button never takes focus. DorlarenButton turns this back on.
      SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
      BackColor = Color.Transparent;

      // Double buffering keeps the many immediate Refresh repaints from flickering.
      DoubleBuffered = true;

      // ResizeRedraw invalidates the whole control on resize, so the rebuilt shapes and gradients
      // are painted in full.
      ResizeRedraw = true;

      // DefaultSize returns this field. Setting Size raises OnSizeChanged when the value differs
      // from the current size, and that is what first builds the shapes and brushes.
      _defaultSize = new Size(80, 23);
      Size = _defaultSize;

      _buttonText = "ButtonBase";
      _buttonTextLocation = new Point(20, 5);
      // Matches the one-pixel pressed offset that ButtonTextLocation keeps.
      _buttonTextLocationWhenClick = new Point(21, 6);

      _buttonImageRectangle = new Rectangle(4, 4, 16, 16);
      _buttonImageRectangleWhenClick = new Rectangle(5, 5, 16, 16);
      // ButtonPaint draws the image through these attributes while the button is disabled.
      _ia = DorlarenCommonFunction.GetDisabledImageAttributes();

      _needDisposeImageWhenDisposeButton = true;
    }
    #endregion

    #region Деструктор

    /// <summary>
    /// Освобождает все ресурсы
    /// </summary>
    protected override void Dispose(bool disposing) {
      DorlarenCommonFunction.DisposeObject(_buttonBrush);
      DorlarenCommonFunction.DisposeObject(_buttonBrushClick);
      DorlarenCommonFunction.DisposeObject(_buttonBrushIn);
      DorlarenCommonFunction.DisposeObject(_buttonFillBrush);
      DorlarenCommonFunction.DisposeObject(_buttonClickFillBrush);
      DorlarenCommonFunction.DisposeObject(_buttonDrawPen);

      DorlarenCommonFunction.DisposeObject(_buttonShape);
      DorlarenCommonFunction.DisposeObject(_buttonShapeOuter);

      DorlarenCommonFunction.DisposeObject(_ia);

      // The image is disposed with the button only when both conditions hold; otherwise the caller
      // keeps ownership of it.
      if (DorlarenCommonFunction.IsRun && _needDisposeImageWhenDisposeButton) {
        DorlarenCommonFunction.DisposeObject(_buttonImage);
      }

      base.Dispose(disposing);
    }
    #endregion

    #region переопределим некоторые св-ва
    /// <summary>
    /// Размер кнопки по умолчанию
    /// </summary>
    protected override Size DefaultSize {
      get { return _defaultSize; }
    }
    #endregion

    #region Переопределим некоторые события

    protected override void OnMouseEnter(EventArgs e) {
      // Refresh paints at once, not later the way Invalidate would, so the hover look appears
      // before the base handler and any MouseEnter subscribers run.
      _buttonIn = true;
      Refresh();
      base.OnMouseEnter(e);
    }
    protected override void OnMouseLeave(EventArgs e) {
      _buttonIn = false;
      Refresh();
      base.OnMouseLeave(e);
    }

    protected override void OnMouseDown(MouseEventArgs e) {
      // Marks the button pressed for painting; the flag stays set until mouse capture changes or a
      // click completes.
      _buttonClick = true;
      Refresh();
      base.OnMouseDown(e);
    }
    protected override void OnMouseCaptureChanged(EventArgs e) {
      // Capture changes when the mouse is released or capture is taken away. This ends the pressed
      // look even when the release happens outside the button.
      _buttonClick = false;
      Refresh();
      base.OnMouseCaptureChanged(e);
    }
    protected override void OnDoubleClick(EventArgs e) {
      // The second click of a double click becomes one more Click, and the base handler is
      // skipped, so DoubleClick subscribers are not notified.
      OnClick(e);
    }

    protected override void OnClick(EventArgs e) {
      try {
        // _isNowButtonClick keeps the pressed look on screen while Click handlers run. This holds
        // even for PerformClick or a key press, where no mouse flag is set.
        _isNowButtonClick = true;
        Refresh();
        base.OnClick(e);
      } finally {
        _isNowButtonClick = false;
        _buttonClick = false;
        Refresh();
      }
    }

    protected override void OnSizeChanged(EventArgs e) {
      base.OnSizeChanged(e);
      // At a width or height of 1 or less nothing is rebuilt, and the previous shapes and brushes
      // stay in use.
      if (Height > 1 && Width > 1) {
        SizeChange();
      }
    }
    #endregion

    #region Этапы построение кнопки
    /// <summary>
    /// Построение формы кнопки
    /// </summary>
    protected virtual void SizeChange() {
      // x and y are the last pixel column and row, so shapes that end at x and y stay inside the
      // client area.
      int x = this.Width - 1;
      int y = this.Height - 1;

      DorlarenCommonFunction.DisposeObject(_buttonShapeOuter);
      _buttonShapeOuter = new GraphicsPath();
      _buttonShapeOuter.StartFigure();

      // Each corner is a quarter circle of radius _roundR in a 2r by 2r box. The corners go
      // clockwise from top-right (270 to 360 degrees), and CloseFigure joins them with straight
      // edges. With Width 80 and _roundR 4, the top-right box runs from 71 to 79.
      _buttonShapeOuter.AddArc(x - 2 * _roundR, 0, 2 * _roundR, 2 * _roundR, 270, 90);
      _buttonShapeOuter.AddArc(x - 2 * _roundR, y - 2 * _roundR, 2 * _roundR, 2 * _roundR, 0, 90);
      _buttonShapeOuter.AddArc(0, y - 2 * _roundR, 2 * _roundR, 2 * _roundR, 90, 90);
      _buttonShapeOuter.AddArc(0, 0, 2 * _roundR, 2 * _roundR, 180, 90);

      _buttonShapeOuter.CloseFigure();

      DorlarenCommonFunction.DisposeObject(_buttonShape);
      // The inner shape is the same outline inset one pixel on every side, leaving the outer fill
      // visible as a one-pixel border.
      _buttonShape = new GraphicsPath();
      _buttonShape.StartFigure();
      _buttonShape.AddArc(x - 2 * _roundR - 1, 1, 2 * _roundR, 2 * _roundR, 270, 90);
      _buttonShape.AddArc(x - 2 * _roundR - 1, y - 2 * _roundR - 1, 2 * _roundR, 2 * _roundR, 0, 90);
      _buttonShape.AddArc(1, y - 2 * _roundR - 1, 2 * _roundR, 2 * _roundR, 90, 90);
      _buttonShape.AddArc(1, 1, 2 * _roundR, 2 * _roundR, 180, 90);

      _buttonShape.CloseFigure();
      // The brushes depend on Height, so they are rebuilt with the shapes. The pressed image
      // rectangle is then derived again.
      CreateApperance();
      SetImageRectangleFromImageAlign();

    }


    /// <summary>
    /// Создаем вид кнопок
    /// </summary>
    protected virtual void CreateApperance() {

      ColorBlend cb = new ColorBlend();
      // The four colours sit at the top, at 60% and 70% of the height, and at the bottom, giving a
      // sharp step between the second and third.
      cb.Positions = new float[] { 0, 0.6f, 0.7f, 1 };

      DorlarenCommonFunction.DisposeObject(_buttonBrush);
      // The gradient runs vertically from y = 0 to Height - 1. The White endpoint colours are
      // overridden by the blend assigned below.
      _buttonBrush = new LinearGradientBrush(new Point(0, 0), new Point(0, this.Height - 1), Color.White, Color.White);
      cb.Colors = new Color[] {
                Color.FromArgb(254,254,254), 
                Color.FromArgb(224,224,224), 
                Color.FromArgb(204,204,204),
                Color.FromArgb(184,184,184)};
      _buttonBrush.InterpolationColors = cb;

      DorlarenCommonFunction.DisposeObject(_buttonBrushIn);
      _buttonBrushIn = new LinearGradientBrush(new Point(0, 0), new Point(0, this.Height - 1), Color.White, Color.White);
      cb.Colors = new Color[] { 
                Color.FromArgb(254,254,254), 
                Color.FromArgb(204,224,254), 
                Color.FromArgb(184,214,254),
                Color.FromArgb(164,184,254)};
      _buttonBrushIn.InterpolationColors = cb;

      DorlarenCommonFunction.DisposeObject(_buttonBrushClick);
      _buttonBrushClick = new LinearGradientBrush(new Point(0, 0), new Point(0, this.Height - 1), Color.White, Color.White);
      cb.Colors = new Color[] { 
                Color.FromArgb(254,254,254), 
                Color.FromArgb(232,236,240), 
                Color.FromArgb(218,223,227),
                Color.FromArgb(215,222,229)};
      _buttonBrushClick.InterpolationColors = cb;

      DorlarenCommonFunction.DisposeObject(_buttonFillBrush);
      _buttonFillBrush = new SolidBrush(Color.FromArgb(155, 172, 193));

      DorlarenCommonFunction.DisposeObject(_buttonClickFillBrush);
      _buttonClickFillBrush = new SolidBrush(Color.White);

      DorlarenCommonFunction.DisposeObject(_buttonDrawPen);
      _buttonDrawPen = new Pen(Color.Black);
    }
    #endregion

    #region Внутренние процедуры


    /// <summary>
    /// Процедура инициализирует значения смешения рисунков на кнопке в обычном и в OnClick режиме
    /// </summary>
    private void SetImageRectangleFromImageAlign() {
      // Keeps the pressed image offset (1, 1) from the normal one at the same size; the default
      // (4, 4, 16, 16) gives (5, 5, 16, 16).
      _buttonImageRectangleWhenClick.X = _buttonImageRectangle.X + 1;
      _buttonImageRectangleWhenClick.Y = _buttonImageRectangle.Y + 1;
      _buttonImageRectangleWhenClick.Width = _buttonImageRectangle.Width;
      _buttonImageRectangleWhenClick.Height = _buttonImageRectangle.Height;
    }
    #endregion

    #region Другие процедуры
    public virtual void PerformClick() {
      // Passes null event args, so Click handlers receive null for e.
      OnClick(null);
    }
    #endregion

    #region Процедуры отображения кнопки
    /// <summary>
    /// Отображаем кнопку
    /// </summary>
    protected override void OnPaint(PaintEventArgs e) {
      // Drawing goes through a virtual method that subclasses replace. base.OnPaint is not called,
      // so Paint event subscribers are not notified.
      ButtonPaint(this, e);
    }

    protected virtual void ButtonPaint(object sender, PaintEventArgs e) {
      var gr = e.Graphics;
      gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

      Point textlocation = _buttonTextLocation;
      Rectangle imageRectanlge = _buttonImageRectangle;
      // Pressed covers a mouse or key press, IsPressed and a click in progress, and it wins over
      // hover.
      if (_buttonClick || _isPressed || _isNowButtonClick) {
        gr.FillPath(_buttonClickFillBrush, _buttonShapeOuter);
        gr.FillPath(_buttonBrushClick, _buttonShape);
        gr.DrawPath(_buttonDrawPen, _buttonShapeOuter);
        textlocation = _buttonTextLocationWhenClick;
        imageRectanlge = _buttonImageRectangleWhenClick;
      } else if (_buttonIn) {
        gr.FillPath(_buttonFillBrush, _buttonShapeOuter);
        gr.FillPath(_buttonBrushIn, _buttonShape);
        gr.DrawPath(_buttonDrawPen, _buttonShapeOuter);
      } else {
        gr.FillPath(_buttonFillBrush, _buttonShapeOuter);
        gr.FillPath(_buttonBrush, _buttonShape);
        gr.DrawPath(_buttonDrawPen, _buttonShapeOuter);
      }

      if (Enabled) {
        if (_buttonImage != null) {
          e.Graphics.DrawImage(_buttonImage, imageRectanlge);
        }
        gr.DrawString(_buttonText, Font, Brushes.Black, textlocation);
      } else {
        // When disabled, the full source image is scaled into the target rectangle through _ia,
        // and the text is drawn in grey.
        if (_buttonImage != null) {
          e.Graphics.DrawImage(_buttonImage, imageRectanlge, 0, 0, _buttonImage.Width, _buttonImage.Height,
          GraphicsUnit.Pixel, _ia);
        }
        gr.DrawString(_buttonText, Font, Brushes.DimGray, textlocation);
      }
    }
    #endregion
  }
}
