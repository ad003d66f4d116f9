using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace ZenleZo.Common
{
    /// <summary>
    /// The calendar that the ribbon's calendar buttons open beside their date boxes.
    /// </summary>
    public class CalendarDialog : Form
    {
        private readonly MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1, Location = new Point(10, 10), Font = new Font(FontFamily.GenericSansSerif, 8f) };

        public CalendarDialog(DateTime date)
        {
            Text = "Select a Date";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            calendar.SetDate(date);

            var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(10, calendar.Bottom + 10) };
            var cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(calendar.Right - 75, calendar.Bottom + 10) };
            Controls.AddRange(new Control[] { calendar, okButton, cancelButton });
            ClientSize = new Size(calendar.Right + 10, okButton.Bottom + 10);
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        /// <summary>
        /// Opens the calendar on the box's date, or today when it holds none, and writes the picked date into the box on OK.
        /// </summary>
        public static void PickDate(RibbonEditBox editBox)
        {
            using (var dialog = new CalendarDialog(RibbonDates.Read(editBox) ?? DateTime.Today))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    RibbonDates.Write(editBox, dialog.calendar.SelectionStart);
            }
        }
    }
}
