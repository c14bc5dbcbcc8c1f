// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program that can't be had here): cells kept in memory, saved as plain CSV.
// Only the members that oi/Exportdata.cs, f_refer.cs and f_rp_opd1.cs call. Formatting is accepted and dropped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// An Application holds a Workbooks list. Each workbook added or opened gets one sheet, Sheet1,
    /// and becomes the active one, which Application.Cells and Columns read through. A Range is
    /// only a rectangle (top, left, size) over its sheet's (row, column) dictionary, so every
    /// Cells[i, j] read or write lands there. The CSV writer then spans rows and columns 1 up to
    /// the largest stored keys.
    /// </summary>
    public enum XlHAlign
    {
        xlHAlignCenter = -4108
    }

    public enum XlLineStyle
    {
        xlContinuous = 1
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    /// <summary>An Excel instance with no window: holds its workbooks in memory.</summary>
    public abstract class _Application
    {
        internal _Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Application Application
        {
            get { return (Application)this; }
        }

        public Workbooks Workbooks { get; private set; }

        /// <summary>The workbook last added or opened.</summary>
        public Workbook ActiveWorkbook { get; internal set; }

        /// <summary>Cells of the active workbook's active sheet.</summary>
        public Range Cells
        {
            get { return ActiveSheet().Cells; }
        }

        public Range Columns
        {
            get { return ActiveSheet().AllColumns(); }
        }

        private bool visible;

        /// <summary>
        /// There is no window to show: set to true, it writes each workbook added or opened as a CSV file (as
        /// SaveAs does) into the Excel folder of the program's folder, named by the time and the workbook's number.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value)
                {
                    string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Excel");
                    Directory.CreateDirectory(folder);
                    for (int i = 0; i < Workbooks.Opened.Count; i++)
                    {
                        Csv.Write(Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-Book" + (i + 1) + ".csv"), Workbooks.Opened[i].ActiveSheet);
                    }
                }
            }
        }

        /// <summary>
        /// Empty here, while Excel's Quit closes the application; the workbooks stay in memory.
        /// </summary>
        public void Quit()
        {
        }

        private Worksheet ActiveSheet()
        {
            if (ActiveWorkbook == null)
            {
                throw new InvalidOperationException("No workbook is open.");
            }
            return ActiveWorkbook.ActiveSheet;
        }
    }

    public class Application : _Application
    {
        public Application()
        {
        }
    }

    public class Workbooks
    {
        private readonly _Application application;

        internal readonly List<Workbook> Opened = new List<Workbook>();

        internal Workbooks(_Application application)
        {
            this.application = application;
        }

        /// <summary>A new workbook with one empty sheet, "Sheet1", which becomes the active workbook.</summary>
        public Workbook Add(object Template)
        {
            // Template is ignored here; in Excel it names a file or sheet type to base the new
            // workbook on.
            var book = new Workbook();
            application.ActiveWorkbook = book;
            Opened.Add(book);
            return book;
        }

        /// <summary>Reads a CSV file (as written by SaveAs/SaveCopyAs) into Sheet1 of a new active workbook.</summary>
        public Workbook Open(string Filename)
        {
            var book = new Workbook();
            Csv.Read(Filename, book.ActiveSheet);
            application.ActiveWorkbook = book;
            Opened.Add(book);
            return book;
        }
    }

    public interface _Workbook
    {
        Worksheet ActiveSheet { get; }
        Sheets Sheets { get; }
        Sheets Worksheets { get; }
        bool Saved { get; set; }
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
        void SaveCopyAs(object Filename);
        void Close();
    }

    public class Workbook : _Workbook
    {
        private readonly Sheets sheets = new Sheets();

        internal Workbook()
        {
            sheets.Add(new Worksheet("Sheet1"));
        }

        public Worksheet ActiveSheet
        {
            get { return sheets[1]; }
        }

        public Sheets Sheets
        {
            get { return sheets; }
        }

        public Sheets Worksheets
        {
            get { return sheets; }
        }

        public bool Saved { get; set; }

        /// <summary>Writes the active sheet's cells to Filename as plain CSV (whatever the extension).</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // FileFormat, Password and the other arguments are ignored, whereas Excel writes in
            // the format FileFormat asks for.
            Csv.Write(Convert.ToString(Filename), ActiveSheet);
            Saved = true;
        }

        /// <summary>Writes the active sheet's cells to Filename as plain CSV; the workbook stays unsaved.</summary>
        public void SaveCopyAs(object Filename)
        {
            Csv.Write(Convert.ToString(Filename), ActiveSheet);
        }

        /// <summary>
        /// Empty here, unlike Excel, which closes the workbook; it stays in Workbooks.Opened, so a
        /// later Visible = true still writes it.
        /// </summary>
        public void Close()
        {
        }
    }

    /// <summary>The sheets of a workbook, by 1-based position or by name.</summary>
    public class Sheets
    {
        private readonly List<Worksheet> items = new List<Worksheet>();

        internal void Add(Worksheet sheet)
        {
            items.Add(sheet);
        }

        public Worksheet this[object Index]
        {
            get
            {
                var name = Index as string;
                if (name != null)
                {
                    foreach (var sheet in items)
                    {
                        if (string.Equals(sheet.Name, name, StringComparison.OrdinalIgnoreCase))
                        {
                            return sheet;
                        }
                    }
                    throw new ArgumentException("No sheet named " + name + ".");
                }
                return items[Convert.ToInt32(Index) - 1];
            }
        }
    }

    public interface _Worksheet
    {
        string Name { get; set; }
        Range Cells { get; }
        Range UsedRange { get; }
    }

    /// <summary>A sheet: its cell values are kept in a dictionary keyed by (row, column), both 1-based.</summary>
    public class Worksheet : _Worksheet
    {
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;

        internal readonly Dictionary<(int Row, int Column), object> Values = new Dictionary<(int Row, int Column), object>();

        internal Worksheet(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns, Range.CountOf.Cells); }
        }

        /// <summary>From the first to the last filled row and column; just A1 on an empty sheet.</summary>
        public Range UsedRange
        {
            get
            {
                int top = int.MaxValue, left = int.MaxValue, bottom = 0, right = 0;
                foreach (var pair in Values)
                {
                    if (IsBlank(pair.Value))
                    {
                        continue;
                    }
                    top = Math.Min(top, pair.Key.Row);
                    left = Math.Min(left, pair.Key.Column);
                    bottom = Math.Max(bottom, pair.Key.Row);
                    right = Math.Max(right, pair.Key.Column);
                }
                if (bottom == 0)
                {
                    return new Range(this, 1, 1, 1, 1, Range.CountOf.Cells);
                }
                return new Range(this, top, left, bottom - top + 1, right - left + 1, Range.CountOf.Cells);
            }
        }

        internal Range AllColumns()
        {
            return new Range(this, 1, 1, MaxRows, MaxColumns, Range.CountOf.Columns);
        }

        internal object Get(int row, int column)
        {
            object value;
            return Values.TryGetValue((row, column), out value) ? value : null;
        }

        internal void Set(int row, int column, object value)
        {
            if (value == null)
            {
                Values.Remove((row, column));
            }
            else
            {
                Values[(row, column)] = value;
            }
        }

        internal static bool IsBlank(object value)
        {
            return value == null || (value is string && ((string)value).Length == 0);
        }
    }

    /// <summary>A block of cells on a sheet. Cells[i, j] is 1-based from its top-left corner.</summary>
    public class Range
    {
        internal enum CountOf
        {
            Cells,
            Rows,
            Columns
        }

        private readonly Worksheet sheet;
        private readonly int top;
        private readonly int left;
        private readonly int rowCount;
        private readonly int columnCount;
        private readonly CountOf countOf;

        internal Range(Worksheet sheet, int top, int left, int rowCount, int columnCount, CountOf countOf)
        {
            this.sheet = sheet;
            this.top = top;
            this.left = left;
            this.rowCount = rowCount;
            this.columnCount = columnCount;
            this.countOf = countOf;
            Borders = new Borders();
            Font = new Font();
        }

        /// <summary>Reading gives the one-cell Range; assigning stores the value in that cell.</summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get { return Cell(RowIndex, ColumnIndex); }
            set { Cell(RowIndex, ColumnIndex).value = value; }
        }

        /// <summary>Value of the range's top-left cell (read late-bound as .value by the callers).</summary>
        public object value
        {
            // Only the top-left cell is read or written here, whereas Excel's Value of a
            // multi-cell range gives an array of all its cells, and setting it fills every cell.
            get { return sheet.Get(top, left); }
            set { sheet.Set(top, left, value); }
        }

        public Range Cells
        {
            get { return new Range(sheet, top, left, rowCount, columnCount, CountOf.Cells); }
        }

        public Range Rows
        {
            get { return new Range(sheet, top, left, rowCount, columnCount, CountOf.Rows); }
        }

        public Range Columns
        {
            get { return new Range(sheet, top, left, rowCount, columnCount, CountOf.Columns); }
        }

        /// <summary>Rows for a Rows range, columns for a Columns range, cells otherwise.</summary>
        public int Count
        {
            get
            {
                switch (countOf)
                {
                    case CountOf.Rows:
                        return rowCount;
                    case CountOf.Columns:
                        return columnCount;
                    default:
                        return (int)Math.Min(int.MaxValue, (long)rowCount * columnCount);
                }
            }
        }

        public Borders Borders { get; private set; }

        public Font Font { get; private set; }

        public XlHAlign HorizontalAlignment { get; set; }

        public string NumberFormat { get; set; }

        /// <summary>No column widths here: nothing to do.</summary>
        public void AutoFit()
        {
        }

        private Range Cell(object rowIndex, object columnIndex)
        {
            // Both indexes must convert to integers. Excel also takes a column letter such as "A",
            // which makes Convert.ToInt32 throw here. No bound is checked either: index 0 gives
            // row top - 1, where Excel raises an error.
            int row = top + Convert.ToInt32(rowIndex) - 1;
            int column = left + Convert.ToInt32(columnIndex) - 1;
            return new Range(sheet, row, column, 1, 1, CountOf.Cells);
        }
    }

    /// <summary>Border settings, accepted and dropped.</summary>
    public class Borders
    {
        public XlLineStyle LineStyle { get; set; }

        public double Weight { get; set; }
    }

    /// <summary>Font settings, accepted and dropped.</summary>
    public class Font
    {
        public bool Bold { get; set; }
    }

    /// <summary>Plain CSV (UTF-8, RFC 4180 quoting) for SaveAs/SaveCopyAs and Open.</summary>
    internal static class Csv
    {
        internal static void Write(string path, Worksheet sheet)
        {
            int bottom = 0, right = 0;
            foreach (var key in sheet.Values.Keys)
            {
                bottom = Math.Max(bottom, key.Row);
                right = Math.Max(right, key.Column);
            }
            var text = new StringBuilder();
            for (int row = 1; row <= bottom; row++)
            {
                for (int column = 1; column <= right; column++)
                {
                    if (column > 1)
                    {
                        text.Append(',');
                    }
                    text.Append(Quote(Convert.ToString(sheet.Get(row, column))));
                }
                text.Append("\r\n");
            }
            File.WriteAllText(path, text.ToString(), new UTF8Encoding(true));
        }

        internal static void Read(string path, Worksheet sheet)
        {
            string text = File.ReadAllText(path, Encoding.UTF8);
            int row = 1, column = 1, i = 0;
            var field = new StringBuilder();
            bool quoted = false;
            while (i < text.Length)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"')
                    {
                        field.Append('"');
                        i++;
                    }
                    else if (c == '"')
                    {
                        quoted = false;
                    }
                    else
                    {
                        field.Append(c);
                    }
                }
                else if (c == '"')
                {
                    quoted = true;
                }
                else if (c == ',' || c == '\n')
                {
                    Store(sheet, row, column, field);
                    if (c == ',')
                    {
                        column++;
                    }
                    else
                    {
                        row++;
                        column = 1;
                    }
                }
                else if (c != '\r')
                {
                    field.Append(c);
                }
                i++;
            }
            Store(sheet, row, column, field);
        }

        private static void Store(Worksheet sheet, int row, int column, StringBuilder field)
        {
            if (field.Length > 0)
            {
                // Every cell read back is a string, while Excel opening a CSV turns numeric text
                // into numbers.
                sheet.Set(row, column, field.ToString());
            }
            field.Clear();
        }

        private static string Quote(string value)
        {
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
            {
                return value;
            }
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
