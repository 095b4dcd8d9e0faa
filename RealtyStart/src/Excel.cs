// Обёртка для позднего связывания с Excel ("Excel.Application", через CreateObject).
// Члены объектов Excel, которые вызывает эта обёртка (get = чтение свойства, set = запись,
// call = вызов метода):
//   Application: Workbooks (get), Visible (set bool), Quit() (call)
//   Workbooks:   Add() (call) -> Workbook
//   Workbook:    ActiveSheet (get) -> Worksheet
//   Worksheet:   Range(string address) (get с одним аргументом, напр. "A1", "A1:F1", "A:F") -> Range
//   Range:       Merge() (call), Value (set: string или object[,] с нуля), RowHeight (set double),
//                Interior (get) -> Interior, Borders (get) -> Borders, Font (get) -> Font,
//                VerticalAlignment (set int), NumberFormat (set string), Columns (get) -> Range,
//                AutoFit() (call)
//   Interior:    ColorIndex (set int), Pattern (set int)
//   Borders:     LineStyle (set int), Weight (set int)
//   Font:        Name (set string), Size (set double), Bold (set bool), Italic (set bool),
//                Underline (set bool)
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace RealtyStart
{
    /// <summary>
    /// Работа с Excel через позднее связывание
    /// </summary>
    public class Excel : IDisposable
    {
        #region Поля

        /// <summary>
        /// Приложение Excel
        /// </summary>
        private object _application;

        /// <summary>
        /// Текущий лист
        /// </summary>
        private object _sheet;

        /// <summary>
        /// Excel показан пользователю
        /// </summary>
        private bool _visible;

        #endregion

        #region Конструкторы

        /// <summary>
        /// Запустить Excel
        /// </summary>
        public Excel()
        {
            _application = Interaction.CreateObject("Excel.Application", string.Empty);
        }

        #endregion

        #region Свойства

        /// <summary>
        /// Показать Excel пользователю
        /// </summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                Set(_application, "Visible", value);
                _visible = value;
            }
        }

        #endregion

        #region Методы

        /// <summary>
        /// Создать новую книгу; её активный лист становится текущим
        /// </summary>
        public void NewDocument()
        {
            object workbooks = Get(_application, "Workbooks");
            object workbook = Call(workbooks, "Add");
            _sheet = Get(workbook, "ActiveSheet");
        }

        /// <summary>
        /// Диапазон по номерам колонок (с нуля) в строке: (0, 5, "1") даёт "A1:F1", без строки - "A:F"
        /// </summary>
        public string GetRangeByColumnCount(int firstColumn, int lastColumn, string row)
        {
            return GetColumnName(firstColumn) + row + ":" + GetColumnName(lastColumn) + row;
        }

        /// <summary>
        /// Заголовок: ячейки диапазона объединяются, текст жирный и крупнее
        /// </summary>
        public void SetHeader(string range, string text)
        {
            object cells = GetRange(range);
            Call(cells, "Merge");
            Set(cells, "Value", text);
            object font = Get(cells, "Font");
            Set(font, "Bold", true);
            Set(font, "Size", 14d);
        }

        /// <summary>
        /// Записать значение. Двумерный массив пишется начиная с ячейки range на всю свою
        /// величину; одно значение в диапазоне из нескольких ячеек пишется в объединённые ячейки.
        /// </summary>
        public void SetValue(string range, object value)
        {
            object[,] data = value as object[,];
            if (data != null)
            {
                if (data.GetLength(0) == 0 || data.GetLength(1) == 0)
                {
                    return;
                }
                string firstCell = range.Split(':')[0];
                int column;
                int row;
                ParseCell(firstCell, out column, out row);
                string lastCell = GetColumnName(column + data.GetLength(1) - 1) + (row + data.GetLength(0) - 1).ToString();
                Set(GetRange(firstCell + ":" + lastCell), "Value", data);
            }
            else
            {
                object cells = GetRange(range);
                if (range.IndexOf(':') >= 0)
                {
                    Call(cells, "Merge");
                }
                Set(cells, "Value", value);
            }
        }

        /// <summary>
        /// Высота строк диапазона
        /// </summary>
        public void SetRowHeight(string range, int height)
        {
            Set(GetRange(range), "RowHeight", (double)height);
        }

        /// <summary>
        /// Цвет заливки (номер цвета палитры Excel)
        /// </summary>
        public void SetColor(string range, int colorIndex)
        {
            Set(Get(GetRange(range), "Interior"), "ColorIndex", colorIndex);
        }

        /// <summary>
        /// Узор заливки
        /// </summary>
        public void SetPattern(string range, int pattern)
        {
            Set(Get(GetRange(range), "Interior"), "Pattern", pattern);
        }

        /// <summary>
        /// Тип линии границ
        /// </summary>
        public void SetBorderLineStyle(string range, int lineStyle)
        {
            Set(Get(GetRange(range), "Borders"), "LineStyle", lineStyle);
        }

        /// <summary>
        /// Толщина линии границ
        /// </summary>
        public void SetBorderWeight(string range, int weight)
        {
            Set(Get(GetRange(range), "Borders"), "Weight", weight);
        }

        /// <summary>
        /// Вертикальное выравнивание
        /// </summary>
        public void SetVerticalAlignment(string range, int alignment)
        {
            Set(GetRange(range), "VerticalAlignment", alignment);
        }

        /// <summary>
        /// Шрифт диапазона
        /// </summary>
        public void SetFont(string range, Font font, bool bold, bool italic, bool underline)
        {
            object cellsFont = Get(GetRange(range), "Font");
            // The name asked for, not the substitute this machine may have picked for it.
            Set(cellsFont, "Name", string.IsNullOrEmpty(font.OriginalFontName) ? font.Name : font.OriginalFontName);
            Set(cellsFont, "Size", (double)font.Size);
            Set(cellsFont, "Bold", bold);
            Set(cellsFont, "Italic", italic);
            Set(cellsFont, "Underline", underline);
        }

        /// <summary>
        /// Формат чисел колонок ("@" - текст)
        /// </summary>
        public void SetColumnFormat(string range, string numberFormat)
        {
            Set(GetRange(range), "NumberFormat", numberFormat);
        }

        /// <summary>
        /// Подобрать ширину колонок по содержимому
        /// </summary>
        public void AutoFit(string range)
        {
            Call(Get(GetRange(range), "Columns"), "AutoFit");
        }

        /// <summary>
        /// Освободить Excel. Показанный пользователю Excel остаётся открытым.
        /// </summary>
        public void Dispose()
        {
            if (_application != null)
            {
                if (!_visible)
                {
                    Call(_application, "Quit");
                }
                if (Marshal.IsComObject(_application))
                {
                    Marshal.ReleaseComObject(_application);
                }
                _sheet = null;
                _application = null;
            }
        }

        /// <summary>
        /// Имя колонки по номеру с нуля: 0 - "A", 25 - "Z", 26 - "AA"
        /// </summary>
        private static string GetColumnName(int column)
        {
            StringBuilder name = new StringBuilder();
            int number = column + 1;
            while (number > 0)
            {
                int rest = (number - 1) % 26;
                name.Insert(0, (char)('A' + rest));
                number = (number - 1) / 26;
            }
            return name.ToString();
        }

        /// <summary>
        /// Разобрать адрес ячейки "B5" на номер колонки с нуля и номер строки
        /// </summary>
        private static void ParseCell(string cell, out int column, out int row)
        {
            int i = 0;
            column = 0;
            while (i < cell.Length && char.IsLetter(cell[i]))
            {
                column = column * 26 + (char.ToUpperInvariant(cell[i]) - 'A' + 1);
                i++;
            }
            column--;
            row = int.Parse(cell.Substring(i));
        }

        private object GetRange(string range)
        {
            return NewLateBinding.LateGet(_sheet, null, "Range", new object[] { range }, null, null, null);
        }

        private static object Get(object target, string name)
        {
            return NewLateBinding.LateGet(target, null, name, new object[0], null, null, null);
        }

        private static void Set(object target, string name, object value)
        {
            NewLateBinding.LateSet(target, null, name, new object[] { value }, null, null);
        }

        private static object Call(object target, string name)
        {
            return NewLateBinding.LateGet(target, null, name, new object[0], null, null, null);
        }

        #endregion
    }
}
