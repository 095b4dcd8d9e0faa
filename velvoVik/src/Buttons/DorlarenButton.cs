/*
 * A Panel-based button that can take focus. It turns the Selectable style back on, lets a bare
 * Return or Space press and release it like a mouse click, and draws a dotted focus frame inside
 * its edges. SizeChange builds that frame path and then calls the base version, which rebuilds the
 * outer and inner shapes and the brushes. ButtonPaint keeps the base drawing order but adds a
 * focused look between the pressed and hover looks. Key down sets the shared _buttonClick flag;
 * key up, focus loss and the base click handling clear it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace velvoVik.Buttons {
  public class DorlarenButton : DorlarenButtonBase {

    #region Создадим поля
    /// <summary>
    /// Графический путь для выделенной кнопки
    /// </summary>
    protected GraphicsPath _buttonShapeSelect = null;

    /// <summary>
    /// Перо для рамки выделения кнопки
    /// </summary>
    protected Pen _pen = null;
    #endregion

    #region Конструктор
    /// <summary>
    /// Конструктор
    /// </summary>
    public DorlarenButton() {
      _pen = new Pen(Color.Black);
      // The dash pattern {1, 2} gives one-unit dashes with two-unit gaps, in pen-width units, so
      // the focus frame is dotted.
      _pen.DashPattern = new float[] { 1, 2 };

      // Reverses the base constructor, which clears Selectable; without this the button could not
      // receive focus or key events.
      SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
      TabStop = true;
    }
    #endregion

    #region Деструктор
    /// <summary>
    /// Освобождает все ресурсы
    /// </summary>
    protected override void Dispose(bool disposing) {
      DorlarenCommonFunction.DisposeObject(_buttonShapeSelect);
      DorlarenCommonFunction.DisposeObject(_pen);

      base.Dispose(disposing);
    }
    #endregion

    #region Переопределим некоторые процедуры

    protected override void OnLostFocus(EventArgs e) {
      base.OnLostFocus(e);
      // Clears a key press that was still held when focus left, so the button does not stay drawn
      // pressed.
      _buttonClick = false;
      Refresh();
    }

    protected override void OnGotFocus(EventArgs e) {
      base.OnGotFocus(e);
      Refresh();
    }

    protected override void OnKeyDown(KeyEventArgs e) {
      // Only an unmodified Return or Space counts; with Alt, Control or Shift held the press is
      // ignored and the event just passes on.
      if (!e.Alt && !e.Control && !e.Shift) {
        if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space) {
          _buttonClick = true;
          Refresh();
        }
      }
      base.OnKeyDown(e);
    }

    protected override void OnKeyUp(KeyEventArgs e) {
      // Click fires on key up only if a matching key down on this button set _buttonClick, so
      // releasing a key pressed elsewhere does nothing.
      if (_buttonClick) {
        if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space) {
          // The base OnClick also clears _buttonClick in its finally block, so the reset below
          // runs after an already cleared flag.
          OnClick(null);
          _buttonClick = false;
          Refresh();
        }
      }
      base.OnKeyUp(e);
    }

    protected override void OnMouseDown(MouseEventArgs e) {
      // Every mouse press moves focus here, so the focus frame and keyboard handling follow the
      // mouse.
      Select();
      base.OnMouseDown(e);
    }


    #endregion

    #region Этапы построение кнопки
    /// <summary>
    /// Построение формы кнопки и рамки выделения
    /// </summary>
    protected override void SizeChange() {
      int x = this.Width - 1;
      int y = this.Height - 1;
      DorlarenCommonFunction.DisposeObject(_buttonShapeSelect);
      _buttonShapeSelect = new GraphicsPath();
      _buttonShapeSelect.StartFigure();
      // Each arc is inset 2 pixels from the edges, one more than the inner shape, so the dotted
      // frame sits inside the gradient. With Width 80, Height 23 and _roundR 4, x is 79 and the
      // top-right arc box spans 69 to 77.
      _buttonShapeSelect.AddArc(x - 2 * _roundR - 2, 2, 2 * _roundR, 2 * _roundR, 270, 90);
      _buttonShapeSelect.AddArc(x - 2 * _roundR - 2, y - 2 * _roundR - 2, 2 * _roundR, 2 * _roundR, 0, 90);
      _buttonShapeSelect.AddArc(2, y - 2 * _roundR - 2, 2 * _roundR, 2 * _roundR, 90, 90);
      _buttonShapeSelect.AddArc(2, 2, 2 * _roundR, 2 * _roundR, 180, 90);

      _buttonShapeSelect.CloseFigure();
      // The base call comes last and rebuilds the outer and inner shapes, the brushes and the
      // pressed image rectangle.
      base.SizeChange();
    }
    #endregion

    #region Другие процедуры
    public override void PerformClick() {
      // Focuses the button before raising Click, the same order as the mouse path.
      Select();
      base.PerformClick();
    }
    #endregion

    #region Процедуры отображения кнопки

    protected override void ButtonPaint(object sender, PaintEventArgs e) {
      // Nothing is drawn until SizeChange has first built the shapes, which needs both Width and
      // Height above 1.
      if (_buttonShape != null) {
        Graphics gr = e.Graphics;
        gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

        Point textlocation = _buttonTextLocation;
        Rectangle imageRectanlge = _buttonImageRectangle;

        // Pressed wins over focused, and focused wins over hover. Focused uses the white outer
        // fill like pressed but keeps the hover gradient and the normal text and image positions.
        if (_buttonClick || _isPressed || _isNowButtonClick) {
          gr.FillPath(_buttonClickFillBrush, _buttonShapeOuter);
          gr.FillPath(_buttonBrushClick, _buttonShape);
          gr.DrawPath(_buttonDrawPen, _buttonShapeOuter);
          textlocation = _buttonTextLocationWhenClick;
          imageRectanlge = _buttonImageRectangleWhenClick;
        } else if (Focused) {
          gr.FillPath(_buttonClickFillBrush, _buttonShapeOuter);
          gr.FillPath(_buttonBrushIn, _buttonShape);
          gr.DrawPath(_buttonDrawPen, _buttonShapeOuter);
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
          if (_buttonImage != null) {
            e.Graphics.DrawImage(_buttonImage, imageRectanlge, 0, 0, _buttonImage.Width, _buttonImage.Height, GraphicsUnit.Pixel, _ia);
          }
          gr.DrawString(_buttonText, Font, Brushes.DimGray, textlocation);
        }
        // The frame is drawn last so it lies over the image and the text.
        if (Focused) {
          gr.DrawPath(_pen, _buttonShapeSelect);
        }
      }
    }

    #endregion
  }
}
