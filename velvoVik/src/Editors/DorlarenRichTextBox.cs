using System;
using System.Windows.Forms;
using System.Drawing;

namespace velvoVik.Editors
{
    /// <summary>
    /// Реализация редактора типа DorlarenRichTextBox
    /// </summary>
    public class DorlarenRichTextBox : Panel
    {
        /// <summary>
        /// Радиус закругления углов
        /// </summary>
        private const int roundR = 4;
        /// <summary>
        /// Управляющий редактор вывода текста
        /// </summary>
        private System.Windows.Forms.RichTextBox _richText;
        /// <summary>
        /// Путь по которуму проходит сформированная рамка редактора
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath _path;
        /// <summary>
        /// Создание кисти - для закраса фона редактора
        /// </summary>
        private System.Drawing.SolidBrush _brush;
        /// <summary>
        /// Принимает значение false - когда мышь не наведена на редактор и true когда наведена
        /// </summary>
        private bool _mouseIn;

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public DorlarenRichTextBox()
        {
            // The panel needs _richText to exist before ReadOnly is set and before the focus and
            // link handlers are attached below, so InitializeComponent runs first.
            InitializeComponent();
            DoubleBuffered = true;
            ResizeRedraw = true;
            // Setting ReadOnly here is what creates the first _brush; OnPaint fills the frame with
            // it, so removing this line leaves the brush null.
            ReadOnly = false;
            //
            //Изменение рамки редактора при изменении его размеров
            //
            SizeChanged += new EventHandler(_richText_SizeChanged);
            SizeChange();
            //
            //Изменение цвета надписи рамки при потере фокуса ввода
            //
            _richText.LostFocus += new EventHandler(_richText_LostFocus);
            //
            //Изменение цвета надписи при получении фокуса ввода
            //
            _richText.GotFocus += new EventHandler(_richText_GotFocus);
            //
            //Открытие ссылки при щелчке по ней
            //
            _richText.LinkClicked += new LinkClickedEventHandler(_richText_LinkClicked);
        }
        /// <summary>
        /// Переопределяем метод Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The brush and path are released before base.Dispose so that no later repaint can
            // draw with them; both are recreated whenever ReadOnly or the size changes.
            DorlarenCommonFunction.DisposeObject(_brush);
            DorlarenCommonFunction.DisposeObject(_path);
            base.Dispose(disposing);
        }
        /// <summary>
        /// Создание компонентов
        /// </summary>
        private void InitializeComponent()
        {
            //
            //Создаём наш управляющие редактор вывода текста
            //
            _richText = new System.Windows.Forms.RichTextBox();
            SuspendLayout();
            //
            //	textBox1
            //
            _richText.Anchor = ((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right));
            _richText.BorderStyle = BorderStyle.None;
            _richText.Location = new Point(4, 4);
            _richText.Name = "textBox1";
            _richText.Size = new Size(142, 26);
            _richText.TabIndex = 0;
            //
            //Добавляем на панель, наш созданный редактор
            //
            Controls.Add(_richText);
            //
            //Панель
            //
            Name = "RealtyTextEdit";
            Size = new Size(150, 34);
            ResumeLayout(false);
            PerformLayout();
        }

        #region Функция GetValue
        /// <summary>
        /// Метод задающий ограничение выводимого текста в строку
        /// </summary>
        /// <param name="value">Строка выводимого текста</param>
        /// <param name="length">Лимит или ограничение</param>
        /// <returns>Возвращается тест который выводиться в строку</returns>
        protected string GetValue(string value, int length)
        {
            // если количество введенных знаков больше
            //      устанавливаемого придела
            if (value.Length > length)
            {
                // то введенный текст обрезается и затупает
                return value.Substring(0, length);
            }
            // Text at or under the limit is returned unchanged, so a limit of 5 keeps "abc" and
            // cuts "abcdefg" to "abcde". A null value throws here.
            return value;
        }
        #endregion

        #region Свойство Caption
        /// <summary>
        /// The caption is only drawn in OnPaint with a colon appended, so an empty caption still
        /// shows ":" at the left edge.
        /// </summary>
        protected string _caption = string.Empty;
        /// <summary>
        /// Текст в заголовной части контрола
        /// Если ничего не было вписано, то возвращается пустота
        /// Иначе вернется заданое владельцем свойство
        /// </summary>
        public string Caption
        {
            get { return _caption; }
            // Setting the caption does not invalidate the control; the new text appears on the
            // next repaint.
            set { _caption = value; }
        }
        #endregion

        #region Свойство Value
        /// <summary>
        /// Задание или получение информации о строке которая находится в редакторе вывода текста
        /// </summary>
        public string Value
        {
            get
            {
                // Считываем что у нас записано в редакторе
                return _richText.Text;
            }
            set
            {
                // Вызываем метод GetValue, задающий ограничения выводимого текста
                _richText.Text = GetValue(value, _richText.MaxLength);

            }
        }
        #endregion
        #region Свойство IsNull
        /// <summary>
        /// Проверка есть ли запись в нашем контрол вводе текста (редакторе), 
        /// если записи нет то возвращается true, иначе false
        /// </summary>
        public bool IsNull
        {
            get
            {
                // RichTextBox.Text returns an empty string rather than null, so in practice the
                // empty-string check decides the result.
                return (_richText.Text == null || _richText.Text == string.Empty);
            }
        }
        #endregion
        #region Метод Clear
        /// <summary>
        /// Метод который очищает редактор вывода текста
        /// </summary>
        public void Clear()
        {
            _richText.Text = string.Empty;
        }
        #endregion

        #region Свойство CaptionWidth
        /// <summary>
        /// Расстояние от границы колонка редактора до границы редактора или остступ задаваемый владельцем
        /// </summary>
        public int CaptionWidth
        {
            get
            {
                return _richText.Location.X;
            }
            // При задании нового значения
            set
            {
                // The caption width is the X offset of the inner editor; the area to its left is
                // where OnPaint draws the caption.
                int newX = value;
                // Расстояние от границы слева редактора до границы редактора (если задаётся меньше 4х, то ставится отступ в 4 пикс)
                if (newX < 4)
                {
                    newX = 4;
                }
                // When the offset would leave no room for the editor, the panel grows to 40 pixels
                // past it. For example, with Width 150 and a value of 200, the panel becomes 240
                // wide and the editor is 36 wide.
                if (newX > Width - 4)
                {
                    Width = newX + 40;
                }
                // Задаём новые параметры редактора вывода текста 
                _richText.Location = new Point(newX, 4);
                // The 4 pixels on the right match the 4-pixel margin that SizeChange adds around
                // the editor.
                _richText.Width = Width - newX - 4;

                // The frame is rebuilt directly because moving the editor does not raise the
                // panel's own SizeChanged.
                SizeChange();
            }
        }
        #endregion

        #region Свойство ReadOnly
        /// <summary>
        /// Настройка доступен или недоступен для ввода редактор
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return _richText.ReadOnly;
            }
            // При задании новых параметров
            set
            {
                // Если введён параметр true
                _richText.ReadOnly = value;
                // The panel brush is replaced together with the editor background, so the rounded
                // frame fill and the editor stay the same colour. The old brush is disposed before
                // the new one is created.
                if (_richText.ReadOnly)
                {
                    // То задаётся совподающий (серый) цвет фона 
                    _richText.BackColor = Color.FromArgb(227, 223, 215);
                    // Освобождаем кисть
                    DorlarenCommonFunction.DisposeObject(_brush);
                    // Закрашиваем фон
                    _brush = new SolidBrush(Color.FromArgb(227, 223, 215));
                }
                else
                {
                    // Иначе задаём применяем белый цвет
                    _richText.BackColor = Color.White;
                    // Освобождаем кисть
                    DorlarenCommonFunction.DisposeObject(_brush);
                    // Закрашиваем фон
                    _brush = new SolidBrush(Color.White);
                }
            }

        }
        #endregion

        /// <summary>
        /// Возможность перехода на редактор клавишей Tab
        /// </summary>
        public bool ControlTabStop
        {
            get { return _richText.TabStop; }
            set { _richText.TabStop = value; }
        }

        #region Свойство MaxLength
        /// <summary>
        /// Максимальная длина текста в редакторе
        /// </summary>
        public int MaxLength
        {
            // получение значения
            get
            {
                return _richText.MaxLength;
            }
            // новое задание
            set
            {
                _richText.MaxLength = value;
            }
        }
        #endregion

        #region Свойство NeedFill
        /// <summary>
        /// Значение устанавливается true если поле обязательно для заполнения, иначе не равно true
        /// </summary>
        public bool NeedFill
        {
            get;
            set;
        }
        #endregion

        #region Метод SelectControl
        /// <summary>
        /// Выбираем контрол накотором стоим(точку ввода)
        /// </summary>
        public void SelectControl()
        {
            _richText.Select();
        }
        #endregion

        /// <summary>
        /// Метод OnPaint
        /// </summary>
        /// <param name="e">Параметр перерисовки объекта</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Если путь не равен пустоте
            if (_path != null)
            {
                // Чтобы не был так резок рендеринг применяем парамерт SmoothingMode.AntiAlias
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // Выбираем ручку каким цветом будем рисовать рамку вокруг редактора
                Pen p = null;
                // Если указатель мыши над редактором или фокус ввода установлен на редакторе
                if (_mouseIn || _richText.Focused)
                {
                    // то устанавливается чёрный цвет рамки
                    p = Pens.Black;
                }
                else
                {
                    // иначе рамка серая
                    p = Pens.DimGray;
                }
                // Рисуем заголовно
                e.Graphics.DrawString(_caption + ":", Font, Brushes.Black, 0, 4);
                // Закрашиваем фон
                e.Graphics.FillPath(_brush, _path);
                // Рисуем рамку вокруг редактора с помощью указаной ручки
                e.Graphics.DrawPath(p, _path);
            }
        }

        /// <summary>
        /// Рисуем рамку редактора
        /// </summary>
        public void SizeChange()
        {
            // Определяем разеры будующей рамки x1, y1, x2, y2
            int x1, y1, x2, y2;
            // The frame surrounds the editor with a 4-pixel margin on the left, top and right, and
            // runs down to the panel's bottom edge. It starts at the editor's X, so the caption to
            // its left stays outside the frame.
            Point p = _richText.Location;
            x1 = p.X - 4;
            p = _richText.Location;
            y1 = p.Y - 4;
            x2 = _richText.Location.X + _richText.Width-1 + 4;
            y2 = Height - 1;
            //Сбрасываем предыдущий рисунок рамки
            DorlarenCommonFunction.DisposeObject(_path);
            // Рисуем рамку
            _path = new System.Drawing.Drawing2D.GraphicsPath();
            // Задаём положение рамки
            _path.StartFigure();
            // The path is traced counter-clockwise from the lower left corner, with each arc's
            // bounding square 2*roundR wide. For example, with the editor at (4,4), 142 wide, in a
            // panel 34 high, the frame spans (0,0) to (149,33).
            _path.AddLine(x1, y2 - roundR, x1, y1 + roundR);
            _path.AddArc(x1, y1, roundR * 2, roundR * 2, 180, 90);
            _path.AddLine(x1 + roundR, y1, x2 - roundR, y1);
            _path.AddArc(x2 - roundR * 2, y1, roundR * 2, roundR * 2, 270, 90);
            _path.AddLine(x2, y1 + roundR, x2, y2 - roundR);
            _path.AddArc(x2 - roundR * 2, y2 - roundR * 2, roundR * 2, roundR * 2, 0, 90);
            _path.AddLine(x2 - roundR, y2, x1 + roundR, y2);
            _path.AddArc(x1, y2 - roundR * 2, roundR * 2, roundR * 2, 90, 90);
            _path.CloseFigure();
        }

        #region Эвенты для объектов ( При входе в объект, При выходе из объекта, При потере фокуса, При получении фокуса, При щелчке по ссылке)
        /// <summary>
        /// Когда указатель находится над редактором то мы обрисовываем его рамку
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RealtyTextEdit_MouseEnter(object sender, EventArgs e)
        {
            // Указатель находится над редактором
            _mouseIn = true;
            // Перерисовываем редактор
            Invalidate();
        }
        /// <summary>
        /// Событие с мышкой когда указатель выходит за пределы редактора, то риссует рамку серым цветом,
        /// так как указатель не находится над редактором
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RealtyTextEdit_MouseLeave(object sender, EventArgs e)
        {
            // Указатель находится не над редактором
            _mouseIn = false;
            // Перерисовываем редактор
            Invalidate();
        }
        /// <summary>
        /// Когда курсор ввода оказался за пределами редактора (потеря фокуса ввода курсора), 
        /// то рамка поля становиться серой 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _richText_LostFocus(object sender, EventArgs e)
        {
            // Перерисовываем редактор
            Invalidate();
        }
        /// <summary>
        /// Изменение размров редактора вводимого текста
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _richText_SizeChanged(object sender, EventArgs e)
        {
            // Пересчёт рамки редактора
            SizeChange();
        }
        /// <summary>
        /// Когда курсор возвращается к редактору то рамка поля становиться чёрной (Фокус возвращается к редактору)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _richText_GotFocus(object sender, EventArgs e)
        {
            // Перерисовываем редактор
            Invalidate();
        }
        /// <summary>
        /// При щелчке по ссылке в редакторе открываем её
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _richText_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Only web and mail links from the editor are passed on when a link is clicked; a
            // "www." link without a scheme is a web link too.
            Uri uri;
            if (e.LinkText.StartsWith("www.", StringComparison.OrdinalIgnoreCase)
                || Uri.TryCreate(e.LinkText, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeMailto))
            {
                DorlarenCommonFunction.RunProc(e.LinkText);
            }
        }
        #endregion

        #region Метод CheckFill
        /// <summary>
        /// Проверка заполнения поля
        /// </summary>
        /// <returns>Всегда true</returns>
        public bool CheckFill()
        {
            // This always reports the field as filled, whatever NeedFill and the text are.
            return true;
        }
        #endregion
    }
}
