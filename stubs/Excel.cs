// Stand-in for Microsoft Excel, the host program (Microsoft.Office.Interop.Excel): plain classes with only
// the members that Radar and its host call, on Excel's rules (1-based cells and collections). Cells live in
// memory; there are no formulas and no drawing: a chart keeps its title and series as data, printing writes
// the sheet's cells as text to standard output and a PDF export writes them as text to the file it names.
// Workbooks.Open reads the plain workbook layout file (src/Radar.workbook.xml).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public delegate void AppEvents_WorkbookActivateEventHandler(Workbook Wb);
    public delegate void AppEvents_SheetActivateEventHandler(object Sh);

    public enum XlFixedFormatType
    {
        xlTypePDF, xlTypeXPS
    }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public event AppEvents_WorkbookActivateEventHandler WorkbookActivate;
        public event AppEvents_SheetActivateEventHandler SheetActivate;

        public Workbooks Workbooks { get; }
        public Workbook ActiveWorkbook { get; private set; }
        public Worksheet ActiveSheet => ActiveWorkbook?.ActiveSheet;
        public Range ActiveCell => ActiveSheet?.ActiveCell;

        public Range Intersect(Range arg1, Range arg2)
        {
            if (arg1 == null || arg2 == null || arg1.Worksheet != arg2.Worksheet)
                return null;
            int top = Math.Max(arg1.Row, arg2.Row), left = Math.Max(arg1.Column, arg2.Column);
            int bottom = Math.Min(arg1.LastRow, arg2.LastRow), right = Math.Min(arg1.LastColumn, arg2.LastColumn);
            return top > bottom || left > right ? null : new Range(arg1.Worksheet, top, left, bottom, right);
        }

        internal void Activate(Workbook workbook)
        {
            ActiveWorkbook = workbook;
            WorkbookActivate?.Invoke(workbook);
        }

        internal void RaiseSheetActivate(Worksheet sheet)
        {
            SheetActivate?.Invoke(sheet);
        }
    }

    public class Workbooks : IEnumerable
    {
        private readonly Application application;
        private readonly List<Workbook> workbooks = new List<Workbook>();

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        public int Count => workbooks.Count;

        /// <summary>Opens a workbook from its plain layout file: sheets, tables, charts, shapes and custom properties.</summary>
        public Workbook Open(string Filename)
        {
            var root = XDocument.Load(Filename).Root;
            var workbook = new Workbook(application, (string)root.Attribute("name") ?? Path.GetFileName(Filename));
            foreach (var property in root.Elements("property"))
                workbook.CustomDocumentProperties.Add((string)property.Attribute("name"), (string)property.Attribute("value"));
            foreach (var sheetElement in root.Elements("sheet"))
            {
                var sheet = new Worksheet(workbook, (string)sheetElement.Attribute("name"), (string)sheetElement.Attribute("codeName"));
                foreach (var table in sheetElement.Elements("table"))
                    sheet.ListObjects.Add(new ListObject(sheet, (string)table.Attribute("name"), (int)table.Attribute("row"), (int)table.Attribute("col")));
                foreach (var chart in sheetElement.Elements("chart"))
                    sheet.ChartObjectList.Add(new ChartObject { Name = (string)chart.Attribute("name") });
                foreach (var shape in sheetElement.Elements("shape"))
                    sheet.Shapes.Add(new Shape { Name = (string)shape.Attribute("name"), Visible = (bool?)shape.Attribute("visible") == false ? MsoTriState.msoFalse : MsoTriState.msoTrue });
                workbook.Worksheets.Add(sheet);
            }
            // Open leaves ActiveWorkbook unchanged and raises no WorkbookActivate here, whereas
            // Excel makes an opened workbook the active one; callers of this stub must call
            // Activate.
            workbooks.Add(workbook);
            workbook.ActiveSheet = workbook.Worksheets.Cast<Worksheet>().FirstOrDefault();
            return workbook;
        }

        public IEnumerator GetEnumerator() => workbooks.GetEnumerator();
    }

    public class Workbook
    {
        internal Workbook(Application application, string name)
        {
            Application = application;
            Name = name;
        }

        public Application Application { get; }
        public string Name { get; }
        public Sheets Worksheets { get; } = new Sheets();
        public DocumentProperties CustomDocumentProperties { get; } = new DocumentProperties();
        public Worksheet ActiveSheet { get; internal set; }

        public void Activate()
        {
            Application.Activate(this);
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        public int Count => sheets.Count;
        public Worksheet this[object index] => index is string name ? sheets.First(s => s.Name == name) : sheets[(int)index - 1];

        internal void Add(Worksheet sheet) => sheets.Add(sheet);
        public IEnumerator GetEnumerator() => sheets.GetEnumerator();
    }

    public class Worksheet
    {
        private readonly Dictionary<(int, int), object> cells = new Dictionary<(int, int), object>();
        private readonly HashSet<int> hiddenRows = new HashSet<int>();
        internal readonly List<ChartObject> ChartObjectList = new List<ChartObject>();

        internal Worksheet(Workbook parent, string name, string codeName)
        {
            Parent = parent;
            Name = name;
            CodeName = codeName;
            Cells = new Range(this, 1, 1, 1048576, 16384);
            Range = new RangeIndexer(this);
            ActiveCell = new Range(this, 1, 1, 1, 1);
        }

        public Workbook Parent { get; }
        /// <summary>
        /// Any name is accepted here. Excel rejects a sheet name that is empty, longer than 31
        /// characters, contains characters such as / or ?, or duplicates another sheet's name.
        /// </summary>
        public string Name { get; set; }
        public string CodeName { get; }
        public Range Cells { get; }
        public RangeIndexer Range { get; }
        public ListObjects ListObjects { get; } = new ListObjects();
        public Shapes Shapes { get; } = new Shapes();
        internal Range ActiveCell { get; set; }

        /// <summary>The cells from A1 to the last one that holds a value.</summary>
        public Range UsedRange
        {
            get
            {
                // The used range always starts at A1 here. Excel's UsedRange starts at the first
                // used row and column, so its Row and Column can be greater than 1.
                int lastRow = cells.Keys.Select(k => k.Item1).DefaultIfEmpty(1).Max();
                int lastColumn = cells.Keys.Select(k => k.Item2).DefaultIfEmpty(1).Max();
                return new Range(this, 1, 1, lastRow, lastColumn);
            }
        }

        /// <summary>The chart at a 1-based index, or the sheet's charts when no index is given.</summary>
        public object ChartObjects(object Index = null)
        {
            return Index == null ? (object)ChartObjectList : ChartObjectList[(int)Index - 1];
        }

        public void Activate()
        {
            Parent.ActiveSheet = this;
            Parent.Application.RaiseSheetActivate(this);
        }

        /// <summary>Prints the sheet: its cells as text on standard output.</summary>
        public void PrintOutEx()
        {
            Console.Out.Write(ToText());
        }

        /// <summary>Exports the sheet: its cells as text into the named file.</summary>
        public void ExportAsFixedFormat(XlFixedFormatType Type, object Filename)
        {
            File.WriteAllText((string)Filename, ToText());
        }

        internal object GetValue(int row, int column) => cells.TryGetValue((row, column), out var value) ? value : null;

        internal void SetValue(int row, int column, object value)
        {
            if (value == null || value as string == "")
                cells.Remove((row, column));
            else
                cells[(row, column)] = value;
        }

        internal void Clear(Range range)
        {
            foreach (var key in cells.Keys.Where(k => k.Item1 >= range.Row && k.Item1 <= range.LastRow && k.Item2 >= range.Column && k.Item2 <= range.LastColumn).ToList())
                cells.Remove(key);
        }

        internal bool IsHidden(int row) => hiddenRows.Contains(row);

        internal void Hide(int firstRow, int lastRow, bool hidden)
        {
            for (int row = firstRow; row <= lastRow; row++)
            {
                if (hidden)
                    hiddenRows.Add(row);
                else
                    hiddenRows.Remove(row);
            }
        }

        private string ToText()
        {
            var used = UsedRange;
            var writer = new StringWriter();
            writer.WriteLine(Name);
            for (int row = 1; row <= used.LastRow; row++)
                writer.WriteLine(string.Join(" | ", Enumerable.Range(1, used.LastColumn).Select(c => Convert.ToString(GetValue(row, c)))).TrimEnd(' ', '|'));
            return writer.ToString();
        }
    }

    /// <summary>Worksheet.Range[Cell1, Cell2]: the cells between two corner cells.</summary>
    public class RangeIndexer
    {
        private readonly Worksheet sheet;

        internal RangeIndexer(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public Range this[object Cell1, object Cell2 = null]
        {
            get
            {
                var first = (Range)Cell1;
                var last = (Range)(Cell2 ?? Cell1);
                return new Range(sheet, first.Row, first.Column, last.LastRow, last.LastColumn);
            }
        }
    }

    public class Range
    {
        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            Worksheet = sheet;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }

        public Worksheet Worksheet { get; }
        public int Row { get; }
        public int Column { get; }
        internal int LastRow { get; }
        internal int LastColumn { get; }
        public RangeCount Rows => new RangeCount(LastRow - Row + 1);
        public RangeCount Columns => new RangeCount(LastColumn - Column + 1);
        public Range Cells => this;
        public Range EntireRow => new Range(Worksheet, Row, 1, LastRow, 16384);

        /// <summary>A cell of this range, 1-based from its top-left cell.</summary>
        public Range this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = Row + Convert.ToInt32(RowIndex) - 1, column = Column + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(Worksheet, row, column, row, column);
            }
        }

        /// <summary>The value of a single cell, or a 1-based two-dimensional array for several.</summary>
        public object Value2
        {
            get
            {
                if (Row == LastRow && Column == LastColumn)
                    return Worksheet.GetValue(Row, Column);
                var values = (object[,])Array.CreateInstance(typeof(object), new[] { LastRow - Row + 1, LastColumn - Column + 1 }, new[] { 1, 1 });
                for (int r = Row; r <= LastRow; r++)
                    for (int c = Column; c <= LastColumn; c++)
                        values[r - Row + 1, c - Column + 1] = Worksheet.GetValue(r, c);
                return values;
            }
            set
            {
                // An array is written whole from the top-left cell, whatever the range's size.
                // Excel writes only within the range and fills cells beyond the array with #N/A.
                if (value is object[,] values)
                {
                    int rowBase = values.GetLowerBound(0), columnBase = values.GetLowerBound(1);
                    for (int r = 0; r < values.GetLength(0); r++)
                        for (int c = 0; c < values.GetLength(1); c++)
                            Worksheet.SetValue(Row + r, Column + c, values[rowBase + r, columnBase + c]);
                }
                else
                {
                    for (int r = Row; r <= LastRow; r++)
                        for (int c = Column; c <= LastColumn; c++)
                            Worksheet.SetValue(r, c, value);
                }
            }
        }

        public object Hidden
        {
            get { return Worksheet.IsHidden(Row); }
            // Any range hides its rows here. Excel accepts Hidden only on entire rows or columns
            // and fails otherwise, and on a column range it hides columns.
            set { Worksheet.Hide(Row, LastRow, (bool)value); }
        }

        /// <summary>The table that holds this range's top-left cell, or null.</summary>
        public ListObject ListObject => Worksheet.ListObjects.Cast<ListObject>().FirstOrDefault(lo => Worksheet.Parent.Application.Intersect(lo.Range, this[1, 1]) != null);

        public void Select()
        {
            Worksheet.ActiveCell = this[1, 1];
        }

        public void ClearContents()
        {
            Worksheet.Clear(this);
        }
    }

    public class RangeCount
    {
        internal RangeCount(int count)
        {
            Count = count;
        }

        public int Count { get; }
    }

    public class ListObjects : IEnumerable
    {
        private readonly List<ListObject> listObjects = new List<ListObject>();

        public int Count => listObjects.Count;
        public ListObject this[object Index] => Index is string name ? listObjects.First(lo => lo.Name == name) : listObjects[(int)Index - 1];

        internal void Add(ListObject listObject) => listObjects.Add(listObject);
        public IEnumerator GetEnumerator() => listObjects.GetEnumerator();
    }

    /// <summary>A table: a header row and the data rows under it, from its top-left cell.</summary>
    public class ListObject
    {
        /// <summary>
        /// Every table starts as one header cell, however large it is in the layout file, so
        /// ListRows.Count is 0 and DataBodyRange is null until Resize. In Excel, an opened table
        /// keeps its saved size.
        /// </summary>
        private int rowCount = 1, columnCount = 1;

        internal ListObject(Worksheet parent, string name, int row, int column)
        {
            Parent = parent;
            Name = name;
            TopRow = row;
            LeftColumn = column;
        }

        public Worksheet Parent { get; }
        public string Name { get; set; }
        private int TopRow { get; }
        private int LeftColumn { get; }
        public Range Range => new Range(Parent, TopRow, LeftColumn, TopRow + rowCount - 1, LeftColumn + columnCount - 1);
        public Range HeaderRowRange => new Range(Parent, TopRow, LeftColumn, TopRow, LeftColumn + columnCount - 1);
        public Range DataBodyRange => rowCount < 2 ? null : new Range(Parent, TopRow + 1, LeftColumn, TopRow + rowCount - 1, LeftColumn + columnCount - 1);
        public RangeCount ListRows => new RangeCount(rowCount - 1);

        /// <summary>Makes the table span the given range, which starts at its top-left cell.</summary>
        public void Resize(Range Range)
        {
            // Only the size of the given range is kept; where it starts is ignored. Excel requires
            // the header to stay in the same row and fails otherwise.
            rowCount = Range.Rows.Count;
            columnCount = Range.Columns.Count;
        }
    }

    public class ChartObject
    {
        public string Name { get; set; }
        public Chart Chart { get; } = new Chart();
    }

    public class Chart
    {
        private readonly SeriesCollection series = new SeriesCollection();

        public bool HasTitle { get; set; }
        public ChartTitle ChartTitle { get; } = new ChartTitle();

        public SeriesCollection SeriesCollection() => series;
    }

    public class ChartTitle
    {
        public string Text { get; set; }
    }

    public class SeriesCollection : IEnumerable
    {
        internal readonly List<Series> Items = new List<Series>();

        public int Count => Items.Count;

        public Series NewSeries()
        {
            var series = new Series(this);
            Items.Add(series);
            return series;
        }

        public Series Item(object Index) => Items[(int)Index - 1];
        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    public class Series
    {
        private readonly SeriesCollection owner;

        internal Series(SeriesCollection owner)
        {
            this.owner = owner;
        }

        public string Name { get; set; }
        public object XValues { get; set; }
        public object Values { get; set; }

        public void Delete()
        {
            owner.Items.Remove(this);
        }
    }

    public class Shapes : IEnumerable
    {
        private readonly List<Shape> shapes = new List<Shape>();

        public Shape Item(object Index) => Index is string name ? shapes.First(s => s.Name == name) : shapes[(int)Index - 1];

        internal void Add(Shape shape) => shapes.Add(shape);
        public IEnumerator GetEnumerator() => shapes.GetEnumerator();
    }

    public class Shape
    {
        public string Name { get; set; }
        public MsoTriState Visible { get; set; }
    }
}
