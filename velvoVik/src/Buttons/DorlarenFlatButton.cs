using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace velvoVik.Buttons
{
	/// <summary>
	/// FlatButtonBase - класс отвечающий за описание общего вида моих кнопок, которые 
    /// появятся потом
	/// </summary>
	[DefaultEvent("Click")]
	public class DorlarenFlatButton : Panel
	{
        /// <summary>
        /// Радиус закругления точек
        /// </summary>
		private const int _roundR = 3;
        /// <summary>
        /// Размер ramки
        /// </summary>
		private const int _ramka = 1;
        /// <summary>
        /// Описываем переменную _buttonIn, которая принимает состоение ture,
        /// когда стоишь над кнопкой и false если нет
        /// </summary>
		protected bool _buttonIn;
        /// <summary>
        /// Поле которое отвечает за состояние нажатости кнопки, 
        /// true - кнопка нажата,
        /// false - кнопка отжата
        /// </summary>
		protected bool _buttonClick;

        /// <summary>
        /// This is true only while the Click handlers run, so the button is drawn pressed for the
        /// whole duration of the handler.
        /// </summary>
        protected bool _isNowButtonClick;
        /// <summary>
        /// Расчёты координат вершин оболочек кнопки 
        /// Края кнопки и центра ramки
        /// </summary>
		protected GraphicsPath _buttonShape;
        /// <summary>
        /// Расчёты координат вершин оболочек кнопки 
        /// Внешние края кнопки
        /// </summary>
		protected GraphicsPath _buttonShapeOuter;
        /// <summary>
        /// Создание кисти на основе тюнинга цвета на фоне кнопки
        /// после нажатия на кнопку 
        /// </summary>
		protected LinearGradientBrush _buttonBrushClick;
        /// <summary>
        /// Создание кисти на основе тюнинга цвета на фоне кнопки
        /// после заезда мыши на кнопку
        /// </summary>
		protected LinearGradientBrush _buttonBrushIn;
        /// <summary>
        /// Динамическое заполнение кнопки фоном по краю
        /// значение _buttonFillBrush
        /// </summary>
		protected System.Drawing.Brush _buttonFillBrush;
        /// <summary>
        /// Динамическое заполнение кнопки фоном по краю 
        /// значение _buttonClickFillBrush
        /// </summary>
		protected System.Drawing.Brush _buttonClickFillBrush;
        /// <summary>
        /// Перо задающее цвет обводки при рисовании кнопки 
        /// значение _buttonDrawPen
        /// </summary>
		protected System.Drawing.Pen _buttonDrawPen;
        /// <summary>
        /// Создаём объект картинка на нашей кнопке 
        /// получаем и задаём значения значению _buttonImage 
        /// </summary>
		protected Image _buttonImage;

        private System.Drawing.Imaging.ImageAttributes _ia;


        /// <summary>
        /// When this is true, the button owns its image: the image is disposed when it is replaced
        /// or when the button is disposed, but only at run time.
        /// </summary>
        private bool _needDisposeImageWhenDisposeButton;
        /// <summary>
        /// Значение _isPressed показывает надата или нет кнопка
        /// </summary>
        private bool _isPressed;
        /// <summary>
        /// Описание состояния кнопки, нажата она (true) или нет (false)
        /// </summary>
        public bool IsPressed { get { return _isPressed; } set { _isPressed = value; Refresh(); } }

        /// <summary>
        /// Описание прдпечатанной на кнопки надписи
        /// </summary>
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [SettingsBindable(true)]
        public string ButtonText { get { return _buttonText; } set { _buttonText = value; Refresh(); } }
        /// <summary>
        /// Расположение надписи
        /// </summary>
        public Point ButtonTextLocation { get { return _buttonTextLocation; } set { _buttonTextLocation = value; } }

        /// <summary>
        /// Прямоугольник для вывода картинки
        /// </summary>
        public Rectangle ButtonImageRectangle { get { return _buttonImageRectangle; } set { _buttonImageRectangle = value; } }

        /// <summary>
        /// Картинка на кнопке
        /// </summary>
        public Image ButtonImage
        {
            get
            {
                return _buttonImage;
            }
            set
            {
                // At design time the image is never disposed on replace, so images the designer
                // holds are left alone.
                if (DorlarenCommonFunction.IsRun)
                {
                    if (_needDisposeImageWhenDisposeButton && !ReferenceEquals(_buttonImage, value))
                    {
                        DorlarenCommonFunction.DisposeObject(_buttonImage);
                    }
                }
                // Assigning an image does not repaint the button; it appears on the next paint.
                _buttonImage = value;
            }
        }

        public bool NeedDisposeImageWhenDisposeButton
        {
            get { return _needDisposeImageWhenDisposeButton; }
            set { _needDisposeImageWhenDisposeButton = value; }
        }
		/// <summary>
		/// Новое название батона
		/// </summary>
		protected string _buttonText = string.Empty;
        /// <summary>
        /// _buttonTextLocation
        /// </summary>
		protected Point _buttonTextLocation = Point.Empty;
        /// <summary>
        /// _buttonImageRectangle
        /// </summary>
		protected Rectangle _buttonImageRectangle = Rectangle.Empty;
		/// <summary>
        /// Конструктор по умолчанию, в котором выполняем 
        /// задание всех переменных Private
        /// </summary>
		public DorlarenFlatButton()
		{
			DoubleBuffered = true;
			ResizeRedraw = true;
			BackColor = Color.Transparent;
			// DefaultSize returns _defaultSize, so it has to be set before Size is assigned and
			// before any layout that reads DefaultSize.
			_defaultSize = new Size(80, 23);
			Size = _defaultSize;
			_buttonText = "FlatButtonBase";
			_buttonTextLocation = new Point( 20, 4 );
			_buttonImageRectangle = new Rectangle(4, 4, 16, 16);
            // These image attributes draw the image with a disabled look when the button is
            // disabled; they are disposed together with the button.
            _ia = DorlarenCommonFunction.GetDisabledImageAttributes();
            _needDisposeImageWhenDisposeButton = true;
		}
        /// <summary>
        /// Освобождаем ресурсы
        /// </summary>
        /// <param name="disposing">bool</param>
        protected override void Dispose(bool disposing)
        {
            DorlarenCommonFunction.DisposeObject(_buttonBrushClick);
            DorlarenCommonFunction.DisposeObject(_buttonBrushIn);
            DorlarenCommonFunction.DisposeObject(_buttonFillBrush);
            DorlarenCommonFunction.DisposeObject(_buttonClickFillBrush);
            DorlarenCommonFunction.DisposeObject(_buttonDrawPen);
            DorlarenCommonFunction.DisposeObject(_buttonShape);
            DorlarenCommonFunction.DisposeObject(_buttonShapeOuter);
            DorlarenCommonFunction.DisposeObject(_ia);
            // The image is released only when the button owns it, and never in the designer.
            if (DorlarenCommonFunction.IsRun)
            {
                if (_needDisposeImageWhenDisposeButton)
                {
                    DorlarenCommonFunction.DisposeObject(_buttonImage);
                }
            }

            base.Dispose(disposing);
        }
        Size _defaultSize;
        protected override Size DefaultSize
        {
            get
            {
                return _defaultSize;
            }
        }
        /// <summary>
        /// Изменяем значеине _buttonClick на false
        /// </summary>
        /// <param name="e"></param>
		protected override void OnMouseCaptureChanged(EventArgs e)
		{
			// Losing mouse capture ends a press even when the mouse is released outside the
			// button, so the button does not stay drawn as pressed.
			_buttonClick = false;
			Refresh();
			base.OnMouseCaptureChanged (e);
		}
		protected override void OnMouseDown(MouseEventArgs e)
		{
			_buttonClick = true;
			Refresh();
			base.OnMouseDown (e);
		}
        /// <summary>
        /// Когда мы отходим от кнопки изменяем состояние _buttonIn на false
        /// </summary>
        /// <param name="e"></param>
		protected override void OnMouseLeave(EventArgs e)
		{
			_buttonIn = false;
			Refresh();
			base.OnMouseLeave (e);
		}
        /// <summary>
        /// Изменяем состояние _buttonIn на true
        /// </summary>
        /// <param name="e"></param>
		protected override void OnMouseEnter(EventArgs e)
		{
			_buttonIn = true;
			Refresh();
			base.OnMouseEnter (e);
		}
        protected override void OnDoubleClick(EventArgs e)
        {
            // A double click is raised as one more Click, so fast repeated clicks each reach the
            // Click handlers.
            OnClick(e);
        }
        /// <summary>
        /// Отправка на обработчик
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e)
        {
            // The finally block clears the pressed look even when a Click handler throws.
            try
            {
                _isNowButtonClick = true;
                // Refresh paints immediately, so the pressed look is already visible before a
                // long-running handler blocks the message loop.
                Refresh();
                base.OnClick(e);
            }
            finally
            {
                _isNowButtonClick = false;
                // Изменяем состояние _buttonClick на false
                _buttonClick = false;
                Refresh();
            }
        }
        /// <summary>
        /// Изменяем размеры кнопки после её создания
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            // Paths are only built for a size larger than one pixel in each direction. Below that,
            // the shapes and brushes from the last valid size are kept, and before any valid size
            // they remain null.
            if (Height > 1 && Width > 1)
            {
                // определяем координаты точек
                int x = Width - _ramka;
                // With a 1-pixel frame on an 80x23 button, x is 79 and y is 22. The outer path
                // touches the edges, and the inner path sits one pixel inside it.
                int y = Height - _ramka;
                // Высвобождаем рамку
                DorlarenCommonFunction.DisposeObject(_buttonShapeOuter);
                // Создаём новую кнопку
                _buttonShapeOuter = new GraphicsPath();
                // рисуем кнопку
                _buttonShapeOuter.StartFigure();
                // Each corner is an arc inside a square of 2*_roundR = 6 pixels. CloseFigure draws
                // the straight sides between the arcs.
                _buttonShapeOuter.AddArc(x - _roundR * 2, 0, _roundR * 2, _roundR * 2, 270, 90);
                _buttonShapeOuter.AddArc(x - _roundR * 2, y - _roundR * 2, _roundR * 2, _roundR * 2, 0, 90);
                _buttonShapeOuter.AddArc(0, y - _roundR * 2, _roundR * 2, _roundR * 2, 90, 90);
                _buttonShapeOuter.AddArc(0, 0, _roundR * 2, _roundR * 2, 180, 90);
                _buttonShapeOuter.CloseFigure();
                DorlarenCommonFunction.DisposeObject(_buttonShape);
                _buttonShape = new GraphicsPath();
                _buttonShape.StartFigure();
                _buttonShape.AddArc(x - _roundR * 2 - _ramka, _ramka, _roundR * 2, _roundR * 2, 270, 90);
                _buttonShape.AddArc(x - _roundR * 2 - _ramka, y - _roundR * 2 - _ramka, _roundR * 2, _roundR * 2, 0, 90);
                _buttonShape.AddArc(_ramka, y - _roundR * 2 - _ramka, _roundR * 2, _roundR * 2, 90, 90);
                _buttonShape.AddArc(_ramka, _ramka, _roundR * 2, _roundR * 2, 180, 90);
                _buttonShape.CloseFigure();
                // Пересоздаём кисти и перо для отображения
                CreateApperance();
            }
            base.OnSizeChanged(e);
        }
        /// <summary>
        /// Определяем цвета кисти динамически
        /// </summary>
        protected virtual void CreateApperance()
        {
            // ColorBlend (смещение цвета) - чтобы форрирование цвета было более по металлическому
            ColorBlend colorBlen = new ColorBlend();
            // The gradient stops sit at 0, 0.6, 0.7 and 1 of the height. On a 23-pixel button that
            // is about rows 0, 13, 15 and 22.
            colorBlen.Positions = new float[] { 0, Convert.ToSingle(6.0/10), Convert.ToSingle(7.0/10), 1 };


            DorlarenCommonFunction.DisposeObject(_buttonBrushClick);

            //Применяем ColorBlend к кистям
            _buttonBrushClick = new LinearGradientBrush(new Point(0, 0), new Point(0, Height - 1), Color.White, Color.White);
            colorBlen.Colors = new Color[] { Color.FromArgb(254, 254, 254), Color.FromArgb(232, 236, 240), Color.FromArgb(218, 223, 227), Color.FromArgb(215, 222, 229) };
            _buttonBrushClick.InterpolationColors = colorBlen;

            DorlarenCommonFunction.DisposeObject(_buttonBrushIn);
            _buttonBrushIn = new LinearGradientBrush(new Point(0, 0), new Point(0, Height - 1), Color.White, Color.White);
            colorBlen.Colors = new Color[] { Color.FromArgb(119, 160, 214), Color.FromArgb(104, 143, 200), Color.FromArgb(83, 119, 180), Color.FromArgb(57, 90, 155) };
            _buttonBrushIn.InterpolationColors = colorBlen;

            DorlarenCommonFunction.DisposeObject(_buttonFillBrush);
            _buttonFillBrush = new SolidBrush(Color.FromArgb(155, 172, 193));

            DorlarenCommonFunction.DisposeObject(_buttonClickFillBrush);
            _buttonClickFillBrush = new SolidBrush(Color.White);

            DorlarenCommonFunction.DisposeObject(_buttonDrawPen);
            _buttonDrawPen = new Pen(Color.Black);
        }
        /// <summary>
        /// Динамизация внешнего вида кнопки
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Painting is routed through a virtual method so that derived buttons can replace the
            // drawing while keeping OnPaint.
            ButtonPaint(this, e);
        }
        protected virtual void ButtonPaint(object sender, PaintEventArgs e)
        {
            // Инициализируем графику
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Задаём по умолчанию цвет надписи в кнопке БЕЛЫЙ
            Brush fontBrush = Brushes.White;
            // Если кнопка нажата
            if (_buttonClick || _isPressed || _isNowButtonClick)
            {
                g.FillPath(_buttonClickFillBrush, _buttonShapeOuter);
                g.FillPath(_buttonBrushClick, _buttonShape);
                g.DrawPath(_buttonDrawPen, _buttonShapeOuter);
                // чёрная надпись в кнопке
                fontBrush = Brushes.Black;
            }
            else if (_buttonIn)
            {
                g.FillPath(_buttonFillBrush, _buttonShapeOuter);
                g.FillPath(_buttonBrushIn, _buttonShape);
                g.DrawPath(_buttonDrawPen, _buttonShapeOuter);
            }
            // Если кнопка включена, то картинка рисуется как есть
            if (Enabled)
            {
                // прорисовываем печать на кнопке, если её значение не null (к примеру если вставить сюда картинку - то появится!!!!!!1)
                if (_buttonImage != null)
                {
                    e.Graphics.DrawImage(_buttonImage, _buttonImageRectangle);
                }
            }
            else
            {
                // прорисовываем печать на кнопке, если её значение не null (к примеру если вставить сюда картинку - то появится!!!!!!1)
                if (_buttonImage != null)
                {
                    // A disabled button draws its image through _ia, with the source rectangle set
                    // to the whole image, scaled into _buttonImageRectangle.
                    e.Graphics.DrawImage(_buttonImage, _buttonImageRectangle, 0, 0, _buttonImage.Width, _buttonImage.Height, GraphicsUnit.Pixel, _ia);
                }
                // серая надпись в кнопке
                fontBrush = Brushes.DimGray;
            }
            // вписываем надпись на кнопку
            g.DrawString(_buttonText, Font, fontBrush, _buttonTextLocation);
        }  
	}
}
