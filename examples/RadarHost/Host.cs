/*
 * Loads the Radar add-in against an Excel interop Application and drives it from text commands.
 * Start opens the workbook and loads the add-in. Each Run then parses one line and acts on a
 * ribbon control or the active sheet. Both go through OnUiThread, which posts the work to a
 * HostSynchronizationContext and drains it until nothing is queued and no async operation is
 * pending. Exceptions raised inside that work are printed, not thrown. The ribbons field is set by
 * Start and read by every ribbon command, so Start must come before them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

namespace RadarHost
{
    /// <summary>
    /// Does Excel's part for the Radar add-in: creates the Excel stand-in, opens the workbook layout, loads the
    /// add-in as VSTO does and runs a user's commands against the ribbon and the sheets.
    /// </summary>
    public class Host : IServiceProvider
    {
        /// <summary>
        /// One context serves every call; because CreateCopy returns this, continuations captured
        /// by awaits post back to this same queue.
        /// </summary>
        private readonly HostSynchronizationContext uiContext = new HostSynchronizationContext();
        private readonly TextWriter output;
        private RibbonBase[] ribbons;

        public Host(TextWriter output)
        {
            this.output = output;
        }

        public Excel.Application Application { get; } = new Excel.Application();
        public Excel.Workbook Workbook { get; private set; }

        /// <summary>
        /// Answers only a request for Excel.Application and returns null for every other type; the
        /// host passes itself to the add-in as this provider.
        /// </summary>
        public object GetService(Type serviceType) => serviceType == typeof(Excel.Application) ? Application : null;

        /// <summary>
        /// Opens the workbook layout, loads the add-in (Globals, ribbon, Startup, ribbon Load) and activates the workbook.
        /// </summary>
        public void Start(string workbookPath)
        {
            // A dialog's message loop keeps the host's UI context, so that work awaited after it still runs here.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            // The workbook is opened on the calling thread, before the add-in loads, rather than
            // through the queue.
            Workbook = Application.Workbooks.Open(workbookPath);
            OnUiThread(() =>
            {
                // Keeps the ribbons that Load returns; Controls and PrintTabs search this array.
                ribbons = new ZenleZo.ThisAddIn(new Microsoft.Office.Tools.Excel.ApplicationFactory(), this).Load();
                Workbook.Activate();
            });
        }

        /// <summary>
        /// Runs one command to its end, async handlers included; prints any exception it raises.
        /// </summary>
        public void Run(string line)
        {
            // Splitting into at most three pieces keeps everything after the second word whole, so
            // "choose Store North Side" gives words[2] = "North Side". A missing word throws
            // inside the posted action, and that exception is printed as an error.
            var words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return;
            // Joins the words from index i with single spaces; past the end it returns "".
            string Rest(int i) => string.Join(" ", words.Skip(i));
            OnUiThread(() =>
            {
                switch (words[0])
                {
                    case "click":
                        Control<RibbonButton>(words[1]).PerformClick();
                        break;
                    case "type":
                        Control<RibbonEditBox>(words[1]).Text = Rest(2);
                        break;
                    case "choose":
                        var dropDown = Control<RibbonDropDown>(words[1]);
                        // First throws when no item's label matches, which prints as an error. The
                        // item is set before the event is raised so its handler sees the new
                        // selection.
                        dropDown.SelectedItem = dropDown.Items.First(i => i.Label == Rest(2));
                        dropDown.PerformSelectionChanged();
                        break;
                    case "check":
                        // Any word other than "on" unchecks, so both "off" and "yes" give false.
                        Control<RibbonCheckBox>(words[1]).Checked = words[2] == "on";
                        break;
                    case "sheet":
                        // Sheets are matched by CodeName, not by the tab name.
                        Workbook.Worksheets.Cast<Excel.Worksheet>().First(s => s.CodeName == words[1]).Activate();
                        break;
                    // Row and column are 1-based and parsed with int.Parse, so a non-number prints
                    // a FormatException.
                    case "select":
                        ((Excel.Range)Application.ActiveSheet.Cells[int.Parse(words[1]), int.Parse(words[2])]).Select();
                        break;
                    case "cell":
                        // The raw line is split again into four pieces so the value keeps its
                        // spaces: "cell 2 3 North Side" writes "North Side", "cell 2 3 12.5"
                        // writes the double 12.5, and "cell 2 3" writes null, which clears the
                        // cell. The number is parsed with the current culture.
                        var cellWords = line.Trim().Split(new[] { ' ' }, 4);
                        string text = cellWords.Length > 3 ? cellWords[3] : null;
                        object value = double.TryParse(text, out var number) ? (object)number : text;
                        ((Excel.Range)Application.ActiveSheet.Cells[int.Parse(cellWords[1]), int.Parse(cellWords[2])]).Value2 = value;
                        break;
                    case "tabs":
                        PrintTabs();
                        break;
                    case "show":
                        PrintSheet(Application.ActiveSheet);
                        break;
                    default:
                        output.WriteLine("unknown command: " + words[0]);
                        break;
                }
            });
        }

        /// <summary>
        /// Flattens every ribbon's tabs, groups and group items in order; only the direct items of
        /// groups are searched.
        /// </summary>
        private IEnumerable<RibbonControl> Controls => ribbons.SelectMany(r => r.Tabs).SelectMany(t => t.Groups).SelectMany(g => g.Items);

        private T Control<T>(string name) where T : RibbonControl
        {
            // Matches on both type and Name, so a control of another type with that name is not
            // found. For example, a missing button raises "no RibbonButton named Refresh".
            return Controls.OfType<T>().FirstOrDefault(c => c.Name == name) ?? throw new ArgumentException("no " + typeof(T).Name + " named " + name);
        }

        /// <summary>
        /// Runs an action on the host's UI thread to its end, async handlers included.
        /// </summary>
        public void OnUiThread(Action action)
        {
            // The caller's context is restored in finally, so the host context only applies while
            // the action and its continuations run.
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(uiContext);
            try
            {
                // Posting, rather than calling directly, makes the action run in the same drain
                // loop as its awaited continuations, so its exceptions are caught there too.
                uiContext.Post(_ => action(), null);
                // GetBaseException unwraps wrapper exceptions to the innermost one, printing for
                // example "error: FormatException: ...".
                uiContext.RunUntilIdle(ex => output.WriteLine("error: " + ex.GetBaseException().GetType().Name + ": " + ex.GetBaseException().Message));
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        private void PrintTabs()
        {
            // Only visible tabs, groups and items are printed.
            foreach (var tab in ribbons.SelectMany(r => r.Tabs).Where(t => t.Visible))
            {
                output.WriteLine("tab " + tab.Name + ": " + tab.Label);
                foreach (var group in tab.Groups.Where(g => g.Visible))
                    output.WriteLine("  group " + group.Name + (group.Label == null ? "" : " (" + group.Label + ")") + ": "
                        + string.Join("; ", group.Items.Where(c => c.Visible).Select(Describe)));
            }
        }

        private static string Describe(RibbonControl control)
        {
            switch (control)
            {
                case RibbonEditBox editBox:
                    return control.Name + " [" + editBox.Text + "]";
                case RibbonCheckBox checkBox:
                    return control.Name + (checkBox.Checked ? " on" : " off");
                case RibbonDropDown dropDown:
                    // Lists the drop-down's labels with the selected one starred, for example
                    // "{North, *South}".
                    return control.Name + " {" + string.Join(", ", dropDown.Items.Select(i => i == dropDown.SelectedItem ? "*" + i.Label : i.Label)) + "}";
                default:
                    // A null label prints as "" between the quotes.
                    return control.Name + " \"" + control.Label?.Trim() + "\"";
            }
        }

        private void PrintSheet(Excel.Worksheet sheet)
        {
            output.WriteLine("sheet " + sheet.CodeName + " (" + sheet.Name + ")");
            foreach (Excel.ListObject table in sheet.ListObjects)
            {
                output.WriteLine("table " + table.Name + " at " + CellName(table.Range.Row, table.Range.Column));
                // A multi-cell Value2 is a 1-based object[,]. A single cell gives a scalar, so the
                // as-cast yields null and no rows print.
                var values = table.Range.Value2 as object[,];
                for (int r = 1; values != null && r <= values.GetLength(0); r++)
                    output.WriteLine("  " + string.Join(" | ", Enumerable.Range(1, values.GetLength(1)).Select(c => Convert.ToString(values[r, c]))));
            }
            foreach (Excel.ChartObject chart in (IEnumerable<Excel.ChartObject>)sheet.ChartObjects())
            {
                output.WriteLine("chart " + chart.Name + ": " + chart.Chart.ChartTitle.Text);
                foreach (Excel.Series series in chart.Chart.SeriesCollection())
                {
                    // A null XValues or Values becomes empty, and Zip pairs only up to the shorter
                    // list: categories a, b with values 1, 2 print "a=1, b=2".
                    var categories = ((object[])series.XValues ?? new object[0]).Select(Convert.ToString).ToList();
                    var values = ((object[])series.Values ?? new object[0]).Select(Convert.ToString).ToList();
                    output.WriteLine("  " + series.Name + ": " + string.Join(", ", categories.Zip(values, (c, v) => c + "=" + v)));
                }
            }
            foreach (Excel.Shape shape in sheet.Shapes)
                output.WriteLine("shape " + shape.Name + (shape.Visible == Microsoft.Office.Core.MsoTriState.msoTrue ? " visible" : " hidden"));
            // At least 100 rows are scanned even when UsedRange is smaller.
            int lastRow = Math.Max(sheet.UsedRange.Rows.Count, 100);
            for (int row = 1; row <= lastRow; row++)
            {
                // A run is reported only from a hidden row whose predecessor is visible. With rows
                // 5 to 7 hidden, row 5 prints "hidden rows 5-7" and rows 6 and 7 are skipped.
                if (!IsHidden(sheet, row) || IsHidden(sheet, row - 1))
                    continue;
                int end = row;
                // The run is extended while the next row is hidden, stopping at lastRow.
                while (end < lastRow && IsHidden(sheet, end + 1))
                    end++;
                output.WriteLine("hidden rows " + row + "-" + end);
            }
        }

        /// <summary>
        /// The row &gt; 0 guard lets row 1 check its predecessor, treating row 0 as visible.
        /// </summary>
        private static bool IsHidden(Excel.Worksheet sheet, int row) => row > 0 && (bool)((Excel.Range)sheet.Cells[row, 1]).EntireRow.Hidden;

        private static string CellName(int row, int column)
        {
            string letters = "";
            // Converts the column to letters in bijective base 26. Column 28 takes 27 % 26 = 1,
            // giving "B", then (28 - 1) / 26 = 1 gives "A", so CellName(3, 28) is "AB3"; column 26
            // gives "Z".
            for (; column > 0; column = (column - 1) / 26)
                letters = (char)('A' + (column - 1) % 26) + letters;
            return letters + row;
        }
    }

    /// <summary>
    /// The host's UI thread: work posted to it runs, in order, on the thread that runs the current command.
    /// Async handlers count as operations, so a command ends only when they have.
    /// </summary>
    internal class HostSynchronizationContext : SynchronizationContext
    {
        /// <summary>
        /// A FIFO queue of callbacks with their state; it is drained only by RunUntilIdle on the
        /// thread that calls it.
        /// </summary>
        private readonly BlockingCollection<(SendOrPostCallback Callback, object State)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
        /// <summary>
        /// Counts operations that have started but not completed; it is changed with Interlocked
        /// and read with Volatile.Read, so a change made on another thread is seen.
        /// </summary>
        private int operations;

        public override void Post(SendOrPostCallback d, object state) => queue.Add((d, state));
        /// <summary>
        /// Send runs the callback at once on the caller's thread, bypassing the queue.
        /// </summary>
        public override void Send(SendOrPostCallback d, object state) => d(state);
        public override void OperationStarted() => Interlocked.Increment(ref operations);
        public override void OperationCompleted() => Interlocked.Decrement(ref operations);
        public override SynchronizationContext CreateCopy() => this;

        public void RunUntilIdle(Action<Exception> onError)
        {
            // The loop ends only when the queue is empty and no operation is pending. While an
            // operation is pending with nothing queued, TryTake waits 100 ms at a time for its
            // continuation.
            while (queue.Count > 0 || Volatile.Read(ref operations) > 0)
            {
                if (!queue.TryTake(out var work, 100))
                    continue;
                try
                {
                    work.Callback(work.State);
                }
                catch (Exception ex)
                {
                    // One failing callback is reported and the loop goes on with the rest.
                    onError(ex);
                }
            }
        }
    }
}
