using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using velvoVik;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    /// <summary>
    /// Панель схемы метро: рисует Metro и передаёт ему движения и нажатия мыши
    /// </summary>
    internal class RealtyMetroPanel : Panel
    {
        #region Поля

        /// <summary>
        /// Схема метро
        /// </summary>
        private Metro _metro = new Metro();

        /// <summary>
        /// Станция под курсором
        /// </summary>
        private Image _imageIn;

        /// <summary>
        /// Станция нажата
        /// </summary>
        private Image _imageClick;

        /// <summary>
        /// Станция нажата под курсором
        /// </summary>
        private Image _imageInClick;

        /// <summary>
        /// Описание того, что под курсором
        /// </summary>
        private string _hoverText = string.Empty;

        #endregion

        #region Конструкторы

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public RealtyMetroPanel()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;

            // The three marks are drawn here, the same size, so Metro can centre any of them on
            // a station by half its width and height.
            _imageIn = CreateStationImage(Color.FromArgb(0, 102, 204), Color.Transparent);
            _imageClick = CreateStationImage(Color.FromArgb(204, 0, 0), Color.FromArgb(204, 0, 0));
            _imageInClick = CreateStationImage(Color.FromArgb(0, 102, 204), Color.FromArgb(204, 0, 0));
        }

        #endregion

        #region Методы

        /// <summary>
        /// Получить список выбранных станций метро
        /// </summary>
        public string[] GetStations()
        {
            return _metro.GetStations();
        }

        /// <summary>
        /// Отметить станции по списку названий
        /// </summary>
        public void SetSelectMetroStation(string[] stations)
        {
            _metro.SetSelectMetroStation(stations);
            Invalidate();
        }

        /// <summary>
        /// Убрать отметки выбранных станций
        /// </summary>
        public void ClearMetroSelectStation()
        {
            _metro.ClearSelectMetroStation();
            Invalidate();
        }

        /// <summary>
        /// Нарисовать отметку станции
        /// </summary>
        private static Image CreateStationImage(Color border, Color fill)
        {
            int size = MetroConst.Radius * 2;
            Bitmap image = new Bitmap(size, size);
            using (Graphics graph = Graphics.FromImage(image))
            {
                graph.SmoothingMode = SmoothingMode.AntiAlias;
                graph.Clear(Color.Transparent);
                if (fill != Color.Transparent)
                {
                    using (Brush brush = new SolidBrush(fill))
                    {
                        graph.FillEllipse(brush, 3, 3, size - 7, size - 7);
                    }
                }
                using (Pen pen = new Pen(border, 2))
                {
                    graph.DrawEllipse(pen, 1, 1, size - 3, size - 3);
                }
            }
            return image;
        }

        #endregion

        #region Свойства

        /// <summary>
        /// Множественный выбор станций
        /// </summary>
        public bool MultiElement
        {
            get { return _metro.MultiElement; }
            set
            {
                _metro.MultiElement = value;
                Invalidate();
            }
        }

        #endregion

        #region Overrides

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            _metro.Draw(e.Graphics, 0, 0, _imageInClick, _imageIn, _imageClick, _imageIn.Width / 2);

            // The hint line at the bottom names what is under the cursor; in single selection
            // mode it also says that only one station can be chosen.
            string text = _hoverText;
            if (!_metro.MultiElement)
            {
                text = MetroConst.NotMultiSelectCountText + (text.Length > 0 ? "   " + text : string.Empty);
            }
            if (text.Length > 0)
            {
                using (Brush brush = new SolidBrush(this.ForeColor))
                {
                    e.Graphics.DrawString(text, this.Font, brush, 4, this.ClientSize.Height - this.Font.Height - 4);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            string text;
            bool needRedraw = _metro.MetroMouseMove(e.X, e.Y, out text);
            if (text != _hoverText)
            {
                _hoverText = text;
                needRedraw = true;
            }
            if (needRedraw)
            {
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            // A point far outside the scheme clears every hover mark.
            string text;
            _metro.MetroMouseMove(-1000, -1000, out text);
            _hoverText = string.Empty;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            if (e.Button == MouseButtons.Left && _metro.MetroMouseClick(e.X, e.Y))
            {
                Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DorlarenCommonFunction.DisposeObject(_imageIn);
                DorlarenCommonFunction.DisposeObject(_imageClick);
                DorlarenCommonFunction.DisposeObject(_imageInClick);
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
