// Stand-in for Microsoft Excel's automation object "Excel.Application", for machines without Excel.
// The program's Excel wrapper (RealtyStart/src/Excel.cs) creates it late-bound through
// Microsoft.VisualBasic.Interaction.CreateObject("Excel.Application"), which under Mono finds this
// class by its ProgId in any assembly in the program's folder. It has only the members the wrapper
// calls. It keeps the cells and formats it is given and, when made visible, writes the workbook's
// sheets to an HTML file (excel-<time>.html) in $REALTY_STUB_LOG_DIR (default: the current folder),
// appends the file's path to excel.log there and prints the path.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace ExcelStandIn
{
    /// <summary>The application object: holds the workbooks; making it visible writes them out.</summary>
    [ComVisible(true)]
    [ProgId("Excel.Application")]
    public class ExcelApplication
    {
        private readonly Workbooks _workbooks;
        private bool _visible;

        public ExcelApplication()
        {
            _workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get { return _workbooks; } }

        public bool Visible
        {
            set
            {
                // Only a change from hidden to visible writes the file, so setting true twice
                // writes it once. Excel instead shows its window, and there the property can also
                // be read, which this stub does not allow.
                bool show = value && !_visible;
                _visible = value;
                if (show)
                {
                    Show();
                }
            }
        }

        /// <summary>
        /// This only clears the visible flag, so a later Visible = true writes a new file with the
        /// same workbooks, whereas Excel closes the application.
        /// </summary>
        public void Quit()
        {
            _visible = false;
        }

        /// <summary>"Shows" the workbooks: writes them to an HTML file and prints its path.</summary>
        private void Show()
        {
            string dir = Environment.GetEnvironmentVariable("REALTY_STUB_LOG_DIR");
            if (string.IsNullOrEmpty(dir))
            {
                dir = Directory.GetCurrentDirectory();
            }
            Directory.CreateDirectory(dir);
            string path = Path.GetFullPath(Path.Combine(dir, "excel-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff", CultureInfo.InvariantCulture) + ".html"));

            StringBuilder html = new StringBuilder();
            html.Append("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8'>");
            html.Append("<style>table {border-collapse: collapse;} td {padding: 2px 4px; white-space: pre-wrap;}</style></head><body>\n");
            foreach (Workbook book in _workbooks.Items)
            {
                book.ActiveSheet.WriteHtml(html);
            }
            html.Append("</body></html>\n");
            File.WriteAllText(path, html.ToString(), new UTF8Encoding(false));
            File.AppendAllText(Path.Combine(dir, "excel.log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "\tExcel.Application\t" + path + Environment.NewLine);
            Console.WriteLine("Excel.Application: " + path);
        }
    }

    /// <summary>The application's workbooks.</summary>
    [ComVisible(true)]
    public class Workbooks
    {
        internal readonly List<Workbook> Items = new List<Workbook>();

        /// <summary>A new workbook with one sheet.</summary>
        public Workbook Add()
        {
            Workbook book = new Workbook();
            Items.Add(book);
            return book;
        }
    }

    /// <summary>A workbook: one sheet, which is the active one.</summary>
    [ComVisible(true)]
    public class Workbook
    {
        private readonly Worksheet _activeSheet = new Worksheet("Лист1");

        public Worksheet ActiveSheet { get { return _activeSheet; } }
    }

    /// <summary>A sheet: the cell values, and the formats applied to ranges, in order.</summary>
    [ComVisible(true)]
    public class Worksheet
    {
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;

        internal readonly Dictionary<long, object> Values = new Dictionary<long, object>();
        internal readonly List<KeyValuePair<Range, Format>> Formats = new List<KeyValuePair<Range, Format>>();
        internal readonly Dictionary<int, double> RowHeights = new Dictionary<int, double>();
        internal readonly List<Range> Merged = new List<Range>();

        internal Worksheet(string name)
        {
            Name = name;
        }

        internal readonly string Name;

        /// <summary>Range("A1"), Range("A1:C3"), Range("A:C"), Range("1:3").</summary>
        public Range Range(string address)
        {
            // Only A1-style addresses of one cell, or two joined by a colon, are accepted here,
            // and anything else throws COMException, while Excel also accepts names and
            // comma-joined areas.
            return ParseAddress(address);
        }

        internal static long Key(int row, int col)
        {
            return (long)row * (MaxColumns + 1) + col;
        }

        internal object GetValue(int row, int col)
        {
            object value;
            return Values.TryGetValue(Key(row, col), out value) ? value : null;
        }

        internal void SetValue(int row, int col, object value)
        {
            if (value == null || value is DBNull)
            {
                Values.Remove(Key(row, col));
            }
            else
            {
                Values[Key(row, col)] = value;
            }
        }

        private Range ParseAddress(string address)
        {
            string[] parts = address.Replace("$", string.Empty).Trim().Split(':');
            if (parts.Length < 1 || parts.Length > 2 || parts[0].Length == 0)
            {
                throw new COMException("Bad range address: '" + address + "'");
            }
            int r1, c1, r2, c2;
            ParseCell(parts[0], address, out r1, out c1, true);
            ParseCell(parts[parts.Length - 1], address, out r2, out c2, false);
            return new Range(this, Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2));
        }

        /// <summary>"B3" is one cell; "B" alone is a whole column and "3" alone a whole row.</summary>
        private static void ParseCell(string cell, string address, out int row, out int col, bool start)
        {
            int i = 0;
            col = 0;
            while (i < cell.Length && char.IsLetter(cell[i]))
            {
                col = col * 26 + (char.ToUpperInvariant(cell[i]) - 'A' + 1);
                i++;
            }
            row = 0;
            if (i < cell.Length && !int.TryParse(cell.Substring(i), NumberStyles.None, CultureInfo.InvariantCulture, out row))
            {
                throw new COMException("Bad range address: '" + address + "'");
            }
            if (col == 0 && row == 0)
            {
                throw new COMException("Bad range address: '" + address + "'");
            }
            if (col == 0)
            {
                col = start ? 1 : MaxColumns;
            }
            if (row == 0)
            {
                row = start ? 1 : MaxRows;
            }
        }

        /// <summary>The used area as an HTML table with the formats that cover each cell.</summary>
        internal void WriteHtml(StringBuilder html)
        {
            int rows = 0, cols = 0;
            foreach (long key in Values.Keys)
            {
                rows = Math.Max(rows, (int)(key / (MaxColumns + 1)));
                cols = Math.Max(cols, (int)(key % (MaxColumns + 1)));
            }
            html.Append("<h3>").Append(Encode(Name)).Append("</h3>\n<table>\n");
            for (int row = 1; row <= rows; row++)
            {
                html.Append("<tr");
                double height;
                if (RowHeights.TryGetValue(row, out height))
                {
                    html.Append(" style='height: ").Append(height.ToString(CultureInfo.InvariantCulture)).Append("pt'");
                }
                html.Append(">");
                for (int col = 1; col <= cols; col++)
                {
                    int span = 1;
                    Range merge = Merged.Find(m => m.Contains(row, col));
                    if (merge != null)
                    {
                        if (merge.Row1 != row || merge.Col1 != col)
                        {
                            continue;
                        }
                        span = Math.Min(merge.Col2, cols) - col + 1;
                    }
                    Format format = new Format();
                    foreach (KeyValuePair<Range, Format> applied in Formats)
                    {
                        if (applied.Key.Contains(row, col))
                        {
                            format.Merge(applied.Value);
                        }
                    }
                    html.Append("<td");
                    if (span > 1)
                    {
                        html.Append(" colspan='").Append(span).Append("'");
                    }
                    string style = format.ToCss();
                    if (style.Length > 0)
                    {
                        html.Append(" style=\"").Append(style).Append("\"");
                    }
                    html.Append(">").Append(Encode(Convert.ToString(GetValue(row, col), CultureInfo.CurrentCulture))).Append("</td>");
                }
                html.Append("</tr>\n");
            }
            html.Append("</table>\n");
        }

        /// <summary>Escapes markup characters only, so that the file's text stays readable.</summary>
        private static string Encode(string text)
        {
            return (text ?? string.Empty).Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("'", "&#39;").Replace("\"", "&quot;");
        }
    }

    /// <summary>A rectangle of cells of one sheet, rows and columns 1-based and inclusive.</summary>
    [ComVisible(true)]
    public class Range
    {
        private readonly Worksheet _sheet;
        internal readonly int Row1, Col1, Row2, Col2;

        internal Range(Worksheet sheet, int row1, int col1, int row2, int col2)
        {
            _sheet = sheet;
            Row1 = row1;
            Col1 = col1;
            Row2 = row2;
            Col2 = col2;
        }

        internal bool Contains(int row, int col)
        {
            return row >= Row1 && row <= Row2 && col >= Col1 && col <= Col2;
        }

        /// <summary>
        /// One cell's value. Setting a scalar fills every cell of the range. Setting a 2-D array
        /// fills the range from its top-left cell, as far as both the range and the array reach
        /// (as Excel does: a one-cell range takes only the array's first element).
        /// </summary>
        public object Value
        {
            // The property is write-only here, whereas Excel also returns the range's values when
            // it is read.
            set
            {
                Array array = value as Array;
                if (array != null && array.Rank == 2)
                {
                    int rows = Math.Min(array.GetLength(0), Row2 - Row1 + 1);
                    int cols = Math.Min(array.GetLength(1), Col2 - Col1 + 1);
                    int lr = array.GetLowerBound(0), lc = array.GetLowerBound(1);
                    for (int r = 0; r < rows; r++)
                    {
                        for (int c = 0; c < cols; c++)
                        {
                            _sheet.SetValue(Row1 + r, Col1 + c, array.GetValue(lr + r, lc + c));
                        }
                    }
                    return;
                }
                // Excel fills a range of any size with one value, but this stub throws past 100000
                // cells, so a whole column (1048576 cells) cannot take a scalar.
                if ((long)(Row2 - Row1 + 1) * (Col2 - Col1 + 1) > 100000)
                {
                    throw new COMException("The stand-in fills at most 100000 cells with one value.");
                }
                for (int r = Row1; r <= Row2; r++)
                {
                    for (int c = Col1; c <= Col2; c++)
                    {
                        _sheet.SetValue(r, c, value);
                    }
                }
            }
        }

        /// <summary>The range's whole columns.</summary>
        public Range Columns { get { return new Range(_sheet, 1, Col1, Worksheet.MaxRows, Col2); } }

        /// <summary>
        /// Each read of Interior, Font or Borders adds a new format record, and their properties
        /// can only be set, whereas Excel returns the range's current settings, which can also be
        /// read.
        /// </summary>
        public Interior Interior { get { return new Interior(Apply()); } }

        public Font Font { get { return new Font(Apply()); } }

        public Borders Borders { get { return new Borders(Apply()); } }

        public object VerticalAlignment
        {
            set { Apply().VerticalAlignment = value; }
        }

        public object NumberFormat
        {
            set { Apply().NumberFormat = value; }
        }

        public object RowHeight
        {
            set
            {
                // Rows beyond the first 100001 of the range are skipped without error, whereas
                // Excel sets the height of every row in it. For Range("1:1048576"), only rows 1 to
                // 100001 get a height.
                for (int r = Row1; r <= Math.Min(Row2, Row1 + 100000); r++)
                {
                    _sheet.RowHeights[r] = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                }
            }
        }

        public void Merge()
        {
            // This only records the range, and the other cells keep their stored values, whereas
            // Excel keeps just the top-left value of a merged area. The HTML output shows only the
            // top-left cell.
            _sheet.Merged.Add(this);
        }

        /// <summary>Column widths follow the content in the HTML file, so there is nothing to keep.</summary>
        public void AutoFit()
        {
        }

        /// <summary>A new format record for this range; later records override earlier ones.</summary>
        private Format Apply()
        {
            Format format = new Format();
            _sheet.Formats.Add(new KeyValuePair<Range, Format>(this, format));
            return format;
        }
    }

    /// <summary>A range's fill.</summary>
    [ComVisible(true)]
    public class Interior
    {
        private readonly Format _format;

        internal Interior(Format format)
        {
            _format = format;
        }

        public object ColorIndex
        {
            set { _format.ColorIndex = value; }
        }

        public object Pattern
        {
            set { _format.Pattern = value; }
        }
    }

    /// <summary>A range's font.</summary>
    [ComVisible(true)]
    public class Font
    {
        private readonly Format _format;

        internal Font(Format format)
        {
            _format = format;
        }

        public object Name
        {
            set { _format.FontName = value; }
        }

        public object Size
        {
            set { _format.FontSize = value; }
        }

        public object Bold
        {
            set { _format.Bold = value; }
        }

        public object Italic
        {
            set { _format.Italic = value; }
        }

        public object Underline
        {
            set { _format.Underline = value; }
        }
    }

    /// <summary>A range's borders, all four sides at once.</summary>
    [ComVisible(true)]
    public class Borders
    {
        private readonly Format _format;

        internal Borders(Format format)
        {
            _format = format;
        }

        public object LineStyle
        {
            set { _format.LineStyle = value; }
        }

        public object Weight
        {
            set { _format.Weight = value; }
        }
    }

    /// <summary>Format properties set on a range; unset ones are null.</summary>
    internal class Format
    {
        // Excel's default 56-colour palette, ColorIndex 1..56.
        private static readonly string[] Palette =
        {
            "000000", "FFFFFF", "FF0000", "00FF00", "0000FF", "FFFF00", "FF00FF", "00FFFF",
            "800000", "008000", "000080", "808000", "800080", "008080", "C0C0C0", "808080",
            "9999FF", "993366", "FFFFCC", "CCFFFF", "660066", "FF8080", "0066CC", "CCCCFF",
            "000080", "FF00FF", "FFFF00", "00FFFF", "800080", "800000", "008080", "0000FF",
            "00CCFF", "CCFFFF", "CCFFCC", "FFFF99", "99CCFF", "FF99CC", "CC99FF", "FFCC99",
            "3366FF", "33CCCC", "99CC00", "FFCC00", "FF9900", "FF6600", "666699", "969696",
            "003366", "339966", "003300", "333300", "993300", "993366", "333399", "333333"
        };

        private const int XlNone = -4142;

        public object ColorIndex, Pattern, FontName, FontSize, Bold, Italic, Underline,
            LineStyle, Weight, VerticalAlignment, NumberFormat;

        public void Merge(Format later)
        {
            ColorIndex = later.ColorIndex ?? ColorIndex;
            Pattern = later.Pattern ?? Pattern;
            FontName = later.FontName ?? FontName;
            FontSize = later.FontSize ?? FontSize;
            Bold = later.Bold ?? Bold;
            Italic = later.Italic ?? Italic;
            Underline = later.Underline ?? Underline;
            LineStyle = later.LineStyle ?? LineStyle;
            Weight = later.Weight ?? Weight;
            VerticalAlignment = later.VerticalAlignment ?? VerticalAlignment;
            NumberFormat = later.NumberFormat ?? NumberFormat;
        }

        public string ToCss()
        {
            StringBuilder css = new StringBuilder();
            int color = ToInt(ColorIndex);
            if (color >= 1 && color <= Palette.Length && ToInt(Pattern) != XlNone)
            {
                css.Append("background: #").Append(Palette[color - 1]).Append("; ");
            }
            if (FontName != null)
            {
                css.Append("font-family: '").Append(Convert.ToString(FontName, CultureInfo.InvariantCulture).Replace("'", string.Empty).Replace("\"", string.Empty)).Append("'; ");
            }
            if (FontSize != null)
            {
                css.Append("font-size: ").Append(Convert.ToDouble(FontSize, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)).Append("pt; ");
            }
            if (IsOn(Bold))
            {
                css.Append("font-weight: bold; ");
            }
            if (IsOn(Italic))
            {
                css.Append("font-style: italic; ");
            }
            if (IsOn(Underline))
            {
                css.Append("text-decoration: underline; ");
            }
            int line = ToInt(LineStyle);
            if (LineStyle != null && line != XlNone && line != 0)
            {
                int weight = ToInt(Weight);
                // xlHairline 1, xlThin 2, xlMedium -4138, xlThick 4.
                int px = weight == 4 ? 3 : (weight == -4138 || weight == 3) ? 2 : 1;
                css.Append("border: ").Append(px).Append("px ").Append(line == -4115 ? "dashed" : line == -4118 ? "dotted" : line == -4119 ? "double" : "solid").Append(" #000; ");
            }
            string valign = AlignName(ToInt(VerticalAlignment));
            if (valign != null)
            {
                css.Append("vertical-align: ").Append(valign).Append("; ");
            }
            return css.ToString().TrimEnd();
        }

        private static string AlignName(int value)
        {
            switch (value)
            {
                case -4160: return "top";
                case -4107: return "bottom";
                case -4108: return "middle";
                // Excel's older numbering: 1 top, 2 centre, 3 bottom.
                case 1: return "top";
                case 2: return "middle";
                case 3: return "bottom";
            }
            return null;
        }

        private static bool IsOn(object value)
        {
            if (value == null)
            {
                return false;
            }
            if (value is bool)
            {
                return (bool)value;
            }
            int number = ToInt(value);
            return number != 0 && number != XlNone;
        }

        private static int ToInt(object value)
        {
            if (value == null)
            {
                return 0;
            }
            try
            {
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return 0;
            }
            catch (InvalidCastException)
            {
                return 0;
            }
        }
    }
}
