/*
 * Builds a fixed set of metro lines, each filled with stations, screen points and place tags, plus
 * two round group hotspots, and sends mouse moves, clicks, drawing and selection queries on to
 * every line in list order. MetroMouseMove sets the two hotspot hover flags, and Draw reads them,
 * so a redraw shows the state left by the latest move. MultiElement switches modes. In multi mode
 * the hotspots are live, and clicking one sends a place tag to every line. In single mode the
 * hotspots do nothing, and the lines get an isActive flag that is true only while no station is
 * selected. Selection state lives inside the lines; this class only sums it, collects it, clears
 * it or hands it on.
 */
namespace RealtyManagers.Setting.FormCollection.FormControl
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Drawing;

    /// <summary>
    /// Класс Метро
    /// </summary>
    class Metro
    {
        /// <summary>
        /// Получить линию по индексу
        /// </summary>
        /// <param name="index">Индекс</param>
        /// <returns>Линия</returns>
        MetroLine this[int index]
        {
            // Declared with no access modifier, so it is private and can only be used inside this
            // class; an index outside 0..Count-1 throws ArgumentOutOfRangeException from the List
            // indexer.
            get { return _lineList[index]; }
        }

        /// <summary>
        /// Признак использования множественного выбора
        /// </summary>
        public bool MultiElement
        {
            // Starts as true from the field default; the mouse handlers and SetSelectMetroStation
            // read it on every call, so a change takes effect on the next event.
            get { return _multiElement; }
            set { _multiElement = value; }
        }

        /// <summary>
        /// Количество линий
        /// </summary>
        public int Count
        {
            // After construction this is twelve, one for each line the constructor appends; Add
            // raises it.
            get { return _lineList.Count; }
        }

        /// <summary>
        /// Добавить линию
        /// </summary>
        /// <param name="value">Линия</param>
        public void Add(MetroLine value)
        {
            // Appends with no duplicate check; the new line joins every later loop, after the
            // built-in lines.
            _lineList.Add(value);
        }

        //---------------------------------------------------------

        int _xOnCircle = -1;
        /// <summary>
        /// Together with _xOnCircle this is the centre of the on-circle hotspot. Every use first
        /// checks that both values are &gt;= 0, so a negative value in either one turns off that
        /// hotspot's hit test and drawing.
        /// </summary>
        int _yOnCircle = -1;
        /// <summary>
        /// Centre of the in-circle hotspot, with the same negative-disables rule as the on-circle
        /// pair.
        /// </summary>
        int _xInCircle = -1;
        int _yInCircle = -1;
        /// <summary>
        /// Hover flags written only by MetroMouseMove and read by Draw to choose the hotspot image;
        /// MetroMouseClick leaves them unchanged.
        /// </summary>
        bool _mouseInOnCircle;
        bool _mouseInInCircle;
        /// <summary>
        /// True means multi-selection mode, where the two hotspots are live and lines always get
        /// isActive = true.
        /// </summary>
        bool _multiElement = true;

        /// <summary>
        /// Order matters: mouse handling, drawing and GetStations walk it front to back, and
        /// SetSelectMetroStation can stop partway through it.
        /// </summary>
        List<MetroLine> _lineList = new List<MetroLine>();

        /// <summary>
        /// Конструктор
        /// </summary>
        public Metro()
        {
            // The two hotspot centres are (48,50) and (48,66), 16 pixels apart. Each hit radius is
            // under 8, so no point can be inside both: distances d1 < 8 and d2 < 8 would give d1 +
            // d2 < 16, and that breaks the triangle inequality.
            _xOnCircle = 48;
            _yOnCircle = 50;

            _xInCircle = 48;
            _yInCircle = 66;

            // Each block below creates a line from a name and four numbers, adds stations with two
            // strings, a point and a place tag, and then appends the line to _lineList. Names such
            // as Каширская, Киевская and Арбатская appear on more than one line, and each line
            // gets its own station object for them.
            MetroLine line;

            // Stations tagged OnCircle or InCircle are the ones a hotspot click reaches through
            // ClickByMetroStationPlace; OutCircleBegin and OutCircleEnd stations are reached only
            // by direct clicks on the line.
            line = new MetroLine("Сокольническая", 527, 88, 140, 467);
            line.Add(new MetroStation("Улица Подбельского", "улица подбельского", 515, 100, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Черкизовская", "черкизовская", 503, 112, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Преображенская площадь", "преображенская площадь", 491, 124, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Сокольники", "сокольники", 478, 136, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Красносельская", "красносельская", 466, 148, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Комсомольская", "комсомольская", 439, 173, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Красные ворота", "красные ворота", 414, 196, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Чистые пруды", "чистые пруды", 401, 209, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Лубянка", "лубянка", 368, 243, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Охотный ряд", "охотный ряд", 343, 266, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Библиотека им. Ленина", "библиотека имени ленина", 323, 289, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Кропоткинская", "кропоткинская", 280, 329, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Парк культуры", "парк культуры", 266, 345, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Фрунзенская", "фрунзенская", 216, 392, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Спортивная", "спортивная", 204, 404, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Воробьевы горы", "воробьевы горы", 191, 416, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Университет", "университет", 178, 428, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Проспект Вернадского", "проспект Вернадского", 165, 441, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Юго-Западная", "юго-западная", 152, 455, MetroStationPlace.OutCircleEnd));
            // Appended first, so it is index 0 and is the first line asked in every loop.
            _lineList.Add(line);

            line = new MetroLine("Замоскворецкая", 248, 63, 416, 581);
            line.Add(new MetroStation("Речной вокзал", "речной вокзал", 248, 77, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Водный стадион", "водный стадион", 249, 93, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Войковская", "войковская", 249, 108, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Сокол", "сокол", 249, 123, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Аэропорт", "аэропорт", 249, 138, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Динамо", "динамо", 249, 154, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Белорусская", "белорусская", 250, 173, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Маяковская", "маяковская", 284, 207, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Тверская", "тверская", 318, 242, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Театральная", "театральная", 354, 277, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Новокузнецкая", "новокузнецкая", 355, 358, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Павелецкая", "павелецкая", 412, 389, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Автозаводская", "автозаводская", 416, 451, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Коломенская", "коломенская", 416, 467, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Каширская", "каширская", 416, 486, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Кантемировская", "кантемировская", 416, 504, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Царицино", "царицино", 416, 520, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Орехово", "орехово", 416, 535, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Домодедовская", "домодедовская", 416, 550, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Красногвардейская", "красногвардейская", 416, 567, MetroStationPlace.OutCircleEnd));
            _lineList.Add(line);

            // Every station here is OutCircleBegin, so neither hotspot click affects this line.
            line = new MetroLine("Каховская", -1, -1, -1, -1);
            line.Add(new MetroStation("Каховская", "каховская", 352, 486, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Варшавская", "варшавская", 376, 486, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Каширская", "каширская", 401, 486, MetroStationPlace.OutCircleBegin));
            _lineList.Add(line);

            line = new MetroLine("Арбатско-Покровская", 72, 205, 538, 167);
            line.Add(new MetroStation("Строгино", "строгино", 72, 219, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Крылатское", "крылатское", 72, 235, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Молодежная", "молодежная", 72, 251, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Кунцевская", "кунцевская", 74, 283, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Славянский булвар", "славянский булвар", 98, 309, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Парк победы", "парк победы", 128, 340, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Киевска", "киевска", 222, 334, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Арбатская", "арбатская", 298, 289, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Площадь революции", "площадь революции", 365, 288, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Курская", "курская", 481, 288, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Бауманская", "бауманская", 501, 269, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Электрозаводская", "электрозаводская", 514, 256, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Семеновская", "семеновская", 527, 244, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Партизанская", "партизанская", 538, 231, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Измайловская", "измайловская", 538, 214, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Первомайская", "первомайская", 538, 198, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Щелковская", "щелковская", 538, 181, MetroStationPlace.OutCircleEnd));
            _lineList.Add(line);

            line = new MetroLine("Филевская", 88, 254, -1, -1);
            line.Add(new MetroStation("Кунцевская", "кунцевская", 88, 269, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Пионерская", "пионерская", 101, 281, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Филевский парк", "филевский парк", 112, 293, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Багратионовская", "багратионовская", 124, 305, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Фили", "фили", 136, 316, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Кутузовская", "кутузовская", 147, 328, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Студенческая", "студенческая", 176, 353, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Международная", "международная", 176, 266, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Деловой центр", "деловой центр", 186, 278, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Киевская", "киевская", 222, 316, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Смоленская", "смоленская", 260, 279, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Арбатская", "арбатская", 282, 279, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Александровский сад", "александровский сад", 310, 277, MetroStationPlace.InCircle));
            _lineList.Add(line);

            // Every station here is tagged OnCircle, so a click on the on-circle hotspot in multi
            // mode reaches all of this line's stations.
            line = new MetroLine("Кольцевая", -1, -1, -1, -1);
            line.Add(new MetroStation("Белорусская", "белорусская", 261, 184, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Новослободская", "новослободская", 315, 156, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Проспект мира", "проспект мира", 384, 158, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Комсомольская", "комсомольская", 429, 184, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Курская", "курская", 466, 288, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Таганская", "таганская", 444, 343, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Павелецкая", "павелецкая", 401, 378, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Добрынинская", "добрынинская", 352, 393, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Октябрьская", "октябрьская", 308, 389, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Парк культуры", "парк культуры", 255, 355, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Киевская", "киевская", 234, 325, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Краснопресненская", "краснопресненская", 226, 244, MetroStationPlace.OnCircle));
            _lineList.Add(line);

            line = new MetroLine("Калужско-Рижская", 410, 18, 243, 578);
            line.Add(new MetroStation("Медведково", "медведково", 410, 32, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Бабушкинская", "бабушкинская", 410, 48, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Свиблово", "свиблово", 410, 64, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Ботанический сад", "ботанический сад", 410, 80, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("ВДНХ", "вднх", 410, 96, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Алексеевская", "алексеевская", 410, 112, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Рижская", "рижская", 410, 128, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Проспект мира", "проспект мира", 393, 145, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Сухаревская", "сухаревская", 389, 177, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Тургеневская", "тургеневская", 400, 224, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Китай-город", "китай-город", 400, 301, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Третьяковская", "третьяковская", 355, 342, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Октябрьская", "октябрьская", 297, 400, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Шабловская", "шабловская", 275, 421, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Ленинский проспект", "ленинский проспект", 264, 433, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Академическая", "академическая", 253, 445, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Профсоюзная", "профсоюзная", 243, 458, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Новые черемушки", "новые черемушки", 243, 473, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Калужская", "калужская", 243, 488, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Беляево", "беляево", 243, 503, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Коньково", "коньково", 243, 518, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Теплый стан", "теплый стан", 243, 533, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Ясенево", "ясенево", 243, 548, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Битцевский парк", "битцевский парк", 243, 564, MetroStationPlace.OutCircleEnd));
            _lineList.Add(line);

            line = new MetroLine("Таганско-Краснопресненская", 164, 105, 569, 449);
            line.Add(new MetroStation("Планерная", "планерная", 164, 119, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Сходненская", "сходненская", 164, 135, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Тушинская", "тушинская", 164, 151, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Щукинская", "щукинская", 164, 166, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Октябрьское поле", "октябрьское поле", 165, 182, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Полежаевская", "полежаевская", 176, 195, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Беговая", "беговая", 188, 207, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Улица 1905 года", "улица 1905 года", 200, 219, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Баррикадная", "баррикадная", 215, 233, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Пушкинская", "пушкинская", 302, 242, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Кузнецкий мост", "кузнецкий мост", 378, 254, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Китай-город", "китай-город", 422, 301, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Таганская", "таганская", 457, 335, MetroStationPlace.OnCircle));

            line.Add(new MetroStation("Пролетарская", "пролетарская", 490, 368, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Волгоградский проспект", "волгоградский проспект", 510, 389, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Текстильщики", "текстильщики", 521, 401, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Кузьминки", "кузьминки", 533, 413, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Рязанский проспект", "рязанский проспект", 545, 425, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Выхино", "выхино", 557, 437, MetroStationPlace.OutCircleEnd));
            _lineList.Add(line);

            // This line has no OutCircleBegin stations; it starts with an InCircle station, so the
            // in-circle hotspot reaches its first station.
            line = new MetroLine("Калининская", -1, -1, 562, 291);
            line.Add(new MetroStation("Третьяковская", "третьяковская", 368, 350, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Марксистская", "марксистская", 457, 350, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Площадь Ильича", "площадь Ильича", 490, 348, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Авиамоторная", "авиамоторная", 517, 339, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Шоссе Энтузиастов", "шоссе Энтузиастов", 528, 327, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Перово", "перово", 539, 315, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Новогиреево", "новогиреево", 550, 303, MetroStationPlace.OutCircleEnd));
            _lineList.Add(line);

            line = new MetroLine("Серпуховско-Тимирязевская", 298, 4, 336, 670);
            line.Add(new MetroStation("Алтуфьево", "алтуфьево", 298, 18, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Бибирево", "бибирево", 298, 33, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Отрадное", "отрадное", 298, 48, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Владыкино", "владыкино", 298, 64, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Петровско-Разумовская", "петровско-разумовская", 298, 79, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Тимирязевская", "тимирязевская", 298, 94, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Дмитровская", "дмитровская", 298, 109, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Савеловская", "савеловская", 298, 124, MetroStationPlace.OutCircleBegin));
            line.Add(new MetroStation("Менделеевская", "менделеевская", 307, 143, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Цветной бульвар", "цветной бульвар", 346, 191, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Чеховская", "чеховская", 310, 229, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Боровицкая", "боровицкая", 310, 302, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Полянка", "полянка", 311, 342, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Серпуховская", "серпуховская", 352, 409, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Тульская", "тульская", 351, 426, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Нагатинская", "нагатинская", 345, 440, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Нагорная", "нагорная", 336, 454, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Нахимовский проспект", "нахимовский проспект", 336, 469, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Севастопольская", "севастопольская", 336, 486, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Чертановская", "чертановская", 336, 503, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Южная", "южная", 336, 517, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Пражская", "пражская", 336, 532, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Улица Академика Янгеля", "улица академика янгеля", 336, 546, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Аннино", "аннино", 336, 561, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Бульвар Дмитрия Донского", "бульвар дмитрия донского", 336, 577, MetroStationPlace.OutCircleEnd));
            _lineList.Add(line);

            line = new MetroLine("Люблинская", -1, -1, 519, 574);
            line.Add(new MetroStation("Трубная", "трубная", 361, 191, MetroStationPlace.InCircle));
            line.Add(new MetroStation("Сретенский бульвар", "сретенский бульвар", 387, 217, MetroStationPlace.InCircle));

            line.Add(new MetroStation("Чкаловская", "чкаловская", 474, 301, MetroStationPlace.OnCircle));
            line.Add(new MetroStation("Римская", "римская", 490, 332, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Крестьянская застава", "крестьянская застава", 490, 383, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Дубровка", "дубровка", 519, 466, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Кожуховская", "кожуховская", 519, 482, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Печатники", "печатники", 519, 498, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Волжская", "волжская", 519, 514, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Люблино", "люблино", 519, 529, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Братиславская", "братиславская", 519, 545, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Марьино", "марьино", 519, 560, MetroStationPlace.OutCircleEnd));
            _lineList.Add(line);

            // Every station is OutCircleEnd, so only direct clicks on its stations reach this
            // line.
            line = new MetroLine("Бутовская", -1, -1, 336, 670);
            line.Add(new MetroStation("Улица Старокачаловская", "улица старокачаловская", 336, 592, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Улица Скобелевская", "улица скобелевская", 336, 611, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Бульвар Адмирала Ушакова", "бульвар адмирала ушакова", 336, 626, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Улица Горчакова", "улица горчакова", 336, 641, MetroStationPlace.OutCircleEnd));
            line.Add(new MetroStation("Бунинская Аллея ", "бунинская аллея ", 336, 656, MetroStationPlace.OutCircleEnd));
            _lineList.Add(line);
        }

        /// <summary>
        /// Проверка попадания в пределы Кольца
        /// </summary>
        /// <param name="x">Х</param>
        /// <param name="y">Y</param>
        /// <returns>попадает</returns>
        bool IsInCircle(int x, int y)
        {
            // A negative centre coordinate makes the test always false, and that turns off the
            // hotspot.
            if (_xOnCircle >= 0 && _yOnCircle >= 0)
            {
                int i = x - _xOnCircle;
                int j = y - _yOnCircle;
                // Straight-line distance from the cursor to the centre. For example, cursor
                // (53,54) gives i=5, j=4 and sqrt(41)≈6.4, so it is a hit; cursor (48,58) gives a
                // distance of exactly 8 and misses, because the test is strict.
                double radius = Math.Sqrt(i * i + j * j);

                if (radius < 8)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Проверка попадания в пределы Внутри Кольца
        /// </summary>
        /// <param name="x">Х</param>
        /// <param name="y">Y</param>
        /// <returns>попадает</returns>
        bool IsInInCircle(int x, int y)
        {
            // Same test as IsInCircle, but against the in-circle centre.
            if (_xInCircle >= 0 && _yInCircle >= 0)
            {
                int i = x - _xInCircle;
                int j = y - _yInCircle;
                // Example: cursor (48,60) is 6 from (48,66) and counts as a hit, while it is 10
                // from the on-circle centre (48,50), so only this hotspot reacts.
                double radius = Math.Sqrt(i * i + j * j);

                if (radius < 8)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Обработчик движения мыши по метро
        /// </summary>
        /// <param name="x">Х</param>
        /// <param name="y">Y</param>
        /// <param name="text">Описание</param>
        /// <returns>Требуется перерисовка</returns>
        public bool MetroMouseMove(int x, int y, out string text)
        {
            // The out parameter gets its value here, so it is set on every path before the lines
            // add their text.
            text = string.Empty;
            // One builder is shared by all lines. Each LineMouseMove call may add its own text to
            // it, after any hotspot text added here.
            StringBuilder comments = new StringBuilder();
            // Stays true in multi mode, so lines are always told they may react there.
            bool isActive = true;

            // Hotspots are hit-tested and described only in multi mode.
            if (_multiElement)
            {
                _mouseInOnCircle = IsInCircle(x, y);
                if (_mouseInOnCircle)
                {
                    if (comments.Length > 0)
                    {
                        comments.Append(", ");
                    }
                    comments.Append("Станции на Кольце");
                }

                // This test runs even when the on-circle test hit, so both flags are refreshed on
                // every move.
                _mouseInInCircle = IsInInCircle(x, y);
                if (_mouseInInCircle)
                {
                    // Keeps the text as a comma-separated list if earlier text is already there.
                    if (comments.Length > 0)
                    {
                        comments.Append(", ");
                    }
                    comments.Append("Станции внутри Кольца");
                }
            }
            else
            {
                // In single mode both hover flags are cleared, so Draw shows both hotspots with
                // the plain image.
                _mouseInOnCircle = false;
                _mouseInInCircle = false;
                // True only when the total selected count across all lines is 0. For example, with
                // one station already selected this becomes false for every line.
                isActive = (GetSelectStationCount() < 1);
            }

            // A hovered hotspot alone is enough to report that a redraw is needed.
            bool ret = (_mouseInOnCircle || _mouseInInCircle);

            // Every line is called even after one has returned true, because the call is not
            // inside a short-circuit expression, so each line can update its own hover state and
            // add to the text.
            for (int i = 0; i < _lineList.Count; i++)
            {
                if (_lineList[i].LineMouseMove(x, y, comments, _multiElement, isActive))
                {
                    ret = true;
                }
            }

            // The text is the joined output of the hotspots and the lines, and is empty when
            // nothing added any.
            text = comments.ToString();

            // True asks the caller to redraw: a hotspot is hovered or at least one line reported a
            // change.
            return ret;
        }

        /// <summary>
        /// Обработчик нажатия мыши по метро
        /// </summary>
        /// <param name="x">Х</param>
        /// <param name="y">Y</param>
        /// <returns>Требуется перерисовка</returns>
        public bool MetroMouseClick(int x, int y)
        {
            // Stays false unless a hotspot action runs or a line reports a change.
            bool ret = false;
            bool isActive = true;

            // The on-circle hotspot is tested first. The two never overlap, so the order only
            // decides which test runs first.
            if (IsInCircle(x, y))
            {
                // In single mode a click on a hotspot does nothing and returns false. It also
                // skips the per-line click handling, because the else branch is not entered.
                if (_multiElement)
                {
                    for (int i = 0; i < _lineList.Count; i++)
                    {
                        // Every line gets the OnCircle tag, so lines with no OnCircle stations get
                        // the call as well.
                        _lineList[i].ClickByMetroStationPlace(MetroStationPlace.OnCircle);
                    }
                    ret = true;
                }
            }
            else if (IsInInCircle(x, y))
            {
                if (_multiElement)
                {
                    for (int i = 0; i < _lineList.Count; i++)
                    {
                        // Same as the on-circle branch, but with the InCircle tag.
                        _lineList[i].ClickByMetroStationPlace(MetroStationPlace.InCircle);
                    }
                    ret = true;
                }
            }
            else
            {
                // Multi mode always passes true. Single mode passes true only when no station is
                // selected: with 0 selected it is true, and with 1 selected it is false.
                isActive = (_multiElement ? true : (GetSelectStationCount() < 1));

                // As in MetroMouseMove, every line is called and the result is ORed into ret
                // without short-circuiting.
                for (int i = 0; i < _lineList.Count; i++)
                {
                    if (_lineList[i].LineMouseClick(x, y, _multiElement, isActive))
                    {
                        ret = true;
                    }
                }
            }

            // True asks the caller to redraw.
            return ret;
        }

        /// <summary>
        /// Отрисовать
        /// </summary>
        /// <param name="graph">Графика</param>
        /// <param name="startX">Смещение область отображения</param>
        /// <param name="startY">Смещение область отображения</param>
        /// <param name="imageInClick">Станция нажата под курсором</param>
        /// <param name="imageIn">Станция под курсором</param>
        /// <param name="imageClick">Станция нажата</param>
        /// <param name="imageXOffsetToCenter">Смещение по Х до центра станции</param>
        public void Draw(Graphics graph, int startX, int startY, Image imageInClick, Image imageIn, Image imageClick, int imageXOffsetToCenter)
        {
            // A disabled hotspot, one with a negative coordinate, is not drawn.
            if (_xOnCircle >= 0 && _yOnCircle >= 0)
            {
                if (_mouseInOnCircle)
                {
                    // The hovered hotspot uses imageInClick, while the position is worked out from
                    // imageIn's size. Example: startX 10 and imageIn width 16 give x = 10 + 48 - 8
                    // = 50.
                    graph.DrawImage(imageInClick, startX + _xOnCircle - (imageIn.Width / 2), startY + _yOnCircle - (imageIn.Height / 2));
                }
                else
                {
                    graph.DrawImage(imageIn, startX + _xOnCircle - (imageIn.Width / 2), startY + _yOnCircle - (imageIn.Height / 2));
                }
            }

            // Same drawing logic for the in-circle hotspot at (48,66).
            if (_xInCircle >= 0 && _yInCircle >= 0)
            {
                if (_mouseInInCircle)
                {
                    graph.DrawImage(imageInClick, startX + _xInCircle - (imageIn.Width / 2), startY + _yInCircle - (imageIn.Height / 2));
                }
                else
                {
                    graph.DrawImage(imageIn, startX + _xInCircle - (imageIn.Width / 2), startY + _yInCircle - (imageIn.Height / 2));
                }
            }

            // Lines are drawn after the hotspots, so they paint on top of them, in list order.
            for (int i = 0; i < _lineList.Count; i++)
            {
                _lineList[i].Draw(graph, startX, startY, imageInClick, imageIn, imageClick);
            }
        }

        /// <summary>
        /// Количество выбранных станций
        /// </summary>
        /// <returns>Количество выбранных станций</returns>
        public int GetSelectStationCount()
        {
            // Sums each line's count; with no lines the result is 0. Both mouse handlers use a
            // result below 1 to allow single-mode interaction.
            int ret = 0;
            for (int i = 0; i < _lineList.Count; i++)
            {
                ret += _lineList[i].GetSelectStationCount();
            }
            return ret;
        }

        /// <summary>
        /// Получить массив станций
        /// </summary>
        /// <returns>Массив станций</returns>
        public string[] GetStations()
        {
            // A single list is passed to each line in turn, so the array keeps line order; the
            // lines decide what they add.
            List<string> ret = new List<string>();

            for (int i = 0; i < _lineList.Count; i++)
            {
                _lineList[i].GetStations(ret);
            }

            return ret.ToArray();
        }

        /// <summary>
        /// Убрать отметки выбранных станций
        /// </summary>
        public void ClearSelectMetroStation()
        {
            // Clears the selection on every line; nothing here resets the hover flags.
            for (int i = 0; i < _lineList.Count; i++)
            {
                _lineList[i].ClearSelectLineStation();
            }
        }

        /// <summary>
        /// Указать массив термов
        /// </summary>
        /// <param name="value">Массив</param>
        public void SetSelectMetroStation(string[] value)
        {
            // Each line gets the whole array, not a part of it.
            for (int i = 0; i < _lineList.Count; i++)
            {
                if (_lineList[i].SetSelectLineStation(value))
                {
                    // In single mode the loop stops at the first line that reports a selection, so
                    // later lines never get the array; in multi mode every line gets it.
                    if (!_multiElement)
                    {
                        break;
                    }
                }
            }
        }
    }
}
