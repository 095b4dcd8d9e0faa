/*
 * Draws a one-pixel border on any chosen subset of the panel's four sides, in a chosen color. Each
 * property setter stores its value and calls Invalidate, so the next paint shows the change.
 * OnPaint lets the base panel paint first and then draws the border over it. Double buffering and
 * ResizeRedraw make the whole panel repaint on every resize, so the right and bottom lines move to
 * the new edge.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace velvoVik.Panels
{
    /// <summary>
    /// Панель с рамкой: цвет рамки и отрисовываемые стороны задаются отдельно.
    /// Стороны рисуются по краю панели, поэтому место под них оставляется через Padding.
    /// </summary>
    public class DorlarenPanel : Panel
    {
        #region Поля

        private Color _borderColor = Color.Black;
        private bool _drawTop = true;
        private bool _drawLeft = true;
        private bool _drawRight = true;
        private bool _drawBottom = true;

        #endregion

        #region Конструктор

        public DorlarenPanel()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        #endregion

        #region Свойства

        /// <summary>
        /// Цвет рамки
        /// </summary>
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// Рисовать верхнюю сторону
        /// </summary>
        [DefaultValue(true)]
        public bool DrawTop
        {
            get { return _drawTop; }
            set { _drawTop = value; Invalidate(); }
        }

        /// <summary>
        /// Рисовать левую сторону
        /// </summary>
        [DefaultValue(true)]
        public bool DrawLeft
        {
            get { return _drawLeft; }
            set { _drawLeft = value; Invalidate(); }
        }

        /// <summary>
        /// Рисовать правую сторону
        /// </summary>
        [DefaultValue(true)]
        public bool DrawRight
        {
            get { return _drawRight; }
            set { _drawRight = value; Invalidate(); }
        }

        /// <summary>
        /// Рисовать нижнюю сторону
        /// </summary>
        [DefaultValue(true)]
        public bool DrawBottom
        {
            get { return _drawBottom; }
            set { _drawBottom = value; Invalidate(); }
        }

        #endregion

        #region Отрисовка

        protected override void OnPaint(PaintEventArgs e)
        {
            // Base painting runs first, so the border lands on top of the background and anything
            // drawn by Paint handlers.
            base.OnPaint(e);
            DrawBorder(e.Graphics);
        }

        /// <summary>
        /// Рисует выбранные стороны рамки по краю клиентской области
        /// </summary>
        protected void DrawBorder(Graphics graph)
        {
            // Right and bottom are the last pixel inside the client area: a width of 302 gives x =
            // 301, which keeps the right line visible instead of one pixel outside.
            int right = ClientSize.Width - 1;
            int bottom = ClientSize.Height - 1;
            // A zero width or height yields -1 here, and then nothing is drawn.
            if (right < 0 || bottom < 0)
            {
                return;
            }
            // The pen has the default width of 1 and is created and disposed on each paint.
            using (Pen pen = new Pen(_borderColor))
            {
                if (_drawTop)
                {
                    graph.DrawLine(pen, 0, 0, right, 0);
                }
                if (_drawLeft)
                {
                    graph.DrawLine(pen, 0, 0, 0, bottom);
                }
                if (_drawRight)
                {
                    graph.DrawLine(pen, right, 0, right, bottom);
                }
                if (_drawBottom)
                {
                    graph.DrawLine(pen, 0, bottom, right, bottom);
                }
            }
        }

        #endregion
    }
}
