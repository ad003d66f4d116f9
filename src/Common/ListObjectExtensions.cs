using System;
using System.Data;
using System.Globalization;
using Excel = Microsoft.Office.Interop.Excel;

namespace ZenleZo.Common
{
    /// <summary>
    /// Writes query results into the worksheets' tables and reads them back.
    /// </summary>
    public static class ListObjectExtensions
    {
        /// <summary>
        /// Writes a query's result into a table: its column names as the header row, then its rows, resizing the table.
        /// </summary>
        public static void WriteTable(this Excel.ListObject listObject, DataTable table)
        {
            listObject.Range.ClearContents();
            var values = new object[table.Rows.Count + 1, table.Columns.Count];
            for (int c = 0; c < table.Columns.Count; c++)
            {
                values[0, c] = table.Columns[c].ColumnName;
                for (int r = 0; r < table.Rows.Count; r++)
                {
                    object value = table.Rows[r][c];
                    values[r + 1, c] = value is DateTime date ? date.ToString(RibbonDates.DATE_FORMAT, CultureInfo.InvariantCulture) : (value == DBNull.Value ? null : value);
                }
            }

            var topLeft = (Excel.Range)listObject.Range.Cells[1, 1];
            var range = listObject.Parent.Range[topLeft, topLeft.Cells[table.Rows.Count + 1, table.Columns.Count]];
            range.Value2 = values;
            listObject.Resize(range);
        }

        /// <summary>
        /// Reads a table as it stands in the sheet: its header row as the column names, then its rows.
        /// </summary>
        public static DataTable ReadTable(this Excel.ListObject listObject)
        {
            var table = new DataTable(listObject.Name);
            var values = listObject.Range.Value2 as object[,];
            if (values == null)
                return table;

            int firstRow = values.GetLowerBound(0), firstColumn = values.GetLowerBound(1);
            for (int c = firstColumn; c <= values.GetUpperBound(1); c++)
                table.Columns.Add(Convert.ToString(values[firstRow, c]), typeof(object));
            for (int r = firstRow + 1; r <= values.GetUpperBound(0); r++)
            {
                var row = table.NewRow();
                for (int c = firstColumn; c <= values.GetUpperBound(1); c++)
                    row[c - firstColumn] = values[r, c] ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
