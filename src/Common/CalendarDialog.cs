using System;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace ZenleZo.Common
{
    /// <summary>
    /// The calendar that the ribbon's calendar buttons open beside their date boxes.
    /// </summary>
    public class CalendarDialog : Form
    {
        private readonly MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1, Dock = DockStyle.Top };

        public CalendarDialog(DateTime date)
        {
            Text = "Select a Date";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            AutoSize = true;
            calendar.SetDate(date);

            var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Left };
            var cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var buttons = new Panel { Height = 30, Dock = DockStyle.Bottom };
            buttons.Controls.Add(okButton);
            buttons.Controls.Add(cancelButton);
            Controls.Add(buttons);
            Controls.Add(calendar);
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
