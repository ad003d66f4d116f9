using System;
using System.Globalization;
using Microsoft.Office.Tools.Ribbon;

namespace ZenleZo.Common
{
    /// <summary>
    /// Reads and writes the dates of the ribbon's date boxes (MM/dd/yyyy).
    /// </summary>
    public static class RibbonDates
    {
        public const string DATE_FORMAT = "MM/dd/yyyy";

        /// <summary>
        /// The date in a box, or null when the box is empty or holds no date.
        /// </summary>
        public static DateTime? Read(RibbonEditBox editBox)
        {
            return DateTime.TryParseExact(editBox.Text?.Trim(), DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : (DateTime?)null;
        }

        /// <summary>
        /// Writes a date into a box.
        /// </summary>
        public static void Write(RibbonEditBox editBox, DateTime date)
        {
            editBox.Text = date.ToString(DATE_FORMAT, CultureInfo.InvariantCulture);
        }
    }
}
