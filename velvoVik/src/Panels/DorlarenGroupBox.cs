/*
 * A panel that draws a rounded grey border around its content and a bold one-line caption in the
 * strip kept free by its top padding. The constructor turns on double buffering and repaint on
 * resize, so the border follows every size change. The Caption and NeedBottom setters call
 * Invalidate to trigger a repaint. OnPaint builds a single path, closed or open at the bottom,
 * then draws the caption inside CaptionRectangle, which derived classes may narrow.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace velvoVik.Panels
{
    /// <summary>
    /// Контейнер с заголовком: заголовок рисуется в верхней полосе (её высота задаётся верхним
    /// Padding, в формах это 20), вокруг содержимого — рамка со скруглёнными углами. Нижняя
    /// сторона рамки рисуется только при NeedBottom.
    /// </summary>
    public class DorlarenGroupBox : Panel
    {
        #region Поля

        /// <summary>
        /// Corner radius in pixels. Each arc fills a square of 2 * roundR = 8 pixels, and OnPaint
        /// draws nothing unless the client area is larger than that both ways.
        /// </summary>
        protected const int roundR = 4;

        private string _caption = string.Empty;
        private bool _needBottom = true;

        #endregion

        #region Конструктор

        public DorlarenGroupBox()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Padding = new Padding(5, 20, 5, 5);
        }

        #endregion

        #region Свойства

        /// <summary>
        /// Заголовок
        /// </summary>
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; Invalidate(); }
        }

        /// <summary>
        /// Рисовать нижнюю сторону рамки
        /// </summary>
        [DefaultValue(true)]
        public bool NeedBottom
        {
            get { return _needBottom; }
            set { _needBottom = value; Invalidate(); }
        }

        /// <summary>
        /// Прямоугольник заголовка (без места, занятого справа наследниками)
        /// </summary>
        protected virtual Rectangle CaptionRectangle
        {
            // The caption starts at x = roundR + 2 = 6 and is 12 pixels narrower than the client
            // area, so a width of 200 gives x 6 to 205 exclusive. Its height is Padding.Top - 4
            // but never less than the font height, giving 16 for the default top padding of 20.
            get { return new Rectangle(roundR + 2, 2, Math.Max(0, ClientSize.Width - 2 * roundR - 4), Math.Max(Padding.Top - 4, Font.Height)); }
        }

        #endregion

        #region Отрисовка

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int right = ClientSize.Width - 1;
            int bottom = ClientSize.Height - 1;
            // This stops painting when opposite arcs would overlap. For example, a panel 9 pixels
            // wide gives right = 8, which equals roundR * 2.
            if (right <= roundR * 2 || bottom <= roundR * 2)
            {
                return;
            }

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = new GraphicsPath())
            {
                // Рамка открыта снизу, когда нижняя сторона не нужна: линии боковых сторон
                // доходят до низа панели.
                if (_needBottom)
                {
                    path.AddArc(0, 0, roundR * 2, roundR * 2, 180, 90);
                    path.AddArc(right - roundR * 2, 0, roundR * 2, roundR * 2, 270, 90);
                    path.AddArc(right - roundR * 2, bottom - roundR * 2, roundR * 2, roundR * 2, 0, 90);
                    path.AddArc(0, bottom - roundR * 2, roundR * 2, roundR * 2, 90, 90);
                    path.CloseFigure();
                }
                else
                {
                    // The open frame starts at the bottom-left corner, runs up to the left arc,
                    // crosses the top and ends at the bottom-right corner. The two lower ends are
                    // never joined.
                    path.AddLine(0, bottom, 0, roundR);
                    path.AddArc(0, 0, roundR * 2, roundR * 2, 180, 90);
                    path.AddArc(right - roundR * 2, 0, roundR * 2, roundR * 2, 270, 90);
                    path.AddLine(right, roundR, right, bottom);
                }
                e.Graphics.DrawPath(Pens.DimGray, path);
            }

            if (!string.IsNullOrEmpty(_caption))
            {
                // Smoothing is returned to the default for the text. The bold copy of the font and
                // the format are disposed after DrawString.
                e.Graphics.SmoothingMode = SmoothingMode.Default;
                using (Font font = new Font(Font, FontStyle.Bold))
                using (StringFormat format = new StringFormat())
                {
                    // NoWrap together with ellipsis trimming keeps a long caption on one line, cut
                    // off with an ellipsis at the right edge of CaptionRectangle.
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    format.FormatFlags = StringFormatFlags.NoWrap;
                    format.LineAlignment = StringAlignment.Center;
                    e.Graphics.DrawString(_caption, font, Brushes.Black, CaptionRectangle, format);
                }
            }
        }

        #endregion
    }
}
