using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Evrinix_Common.Infrastructure;
using RadarHost;
using Xunit;
using ZenleZo;
using ZenleZo.Common;
using ZenleZo.DAL;
using ZenleZo.Models;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Radar.Tests
{
    /// <summary>
    /// The one Radar workbook of the test run, started in the host as a user starts it; the messages it shows are recorded.
    /// </summary>
    public static class RadarSession
    {
        /// <summary>
        /// One writer serves the whole run. Run returns only the text appended during its own
        /// commands.
        /// </summary>
        private static readonly StringWriter output = new StringWriter();
        private static readonly Lazy<Host> host = new Lazy<Host>(() =>
        {
            var started = new Host(output);
            // Registered before the workbook starts, so that Messages can cast the registered
            // service to RecordingMessageService.
            EvrinixContainer.RegisterSingleton<RadarMessageService, RecordingMessageService>();
            started.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Radar.workbook.xml"));
            return started;
        });

        public static Host Host => host.Value;
        /// <summary>
        /// Reading Host forces the lazy start before Globals is touched.
        /// </summary>
        internal static MainRibbon Ribbon => Host == null ? null : Globals.Ribbons.MainRibbon;
        public static RecordingMessageService Messages => (RecordingMessageService)EvrinixContainer.Get<RadarMessageService>();

        /// <summary>
        /// Runs host commands and returns what they printed.
        /// </summary>
        public static string Run(params string[] commands)
        {
            // The buffer length before the commands. Substring from here drops what earlier tests
            // printed.
            var start = output.GetStringBuilder().Length;
            foreach (var command in commands)
                Host.Run(command);
            return output.ToString().Substring(start);
        }

        /// <summary>
        /// Inserts a row and returns its id.
        /// </summary>
        public static int Insert(string sql, params object[] values)
        {
            // RETURNING id makes the insert give back the new key. The cast expects a 32-bit
            // integer id.
            return (int)RadarDatabase.Scalar(sql + " RETURNING id", values);
        }

        /// <summary>
        /// A new store, with the ribbon's store lists loaded again as at start.
        /// </summary>
        public static Store NewStore()
        {
            // The random 8-hex suffix keeps store names unique, so a "choose" by name finds this
            // store only.
            var store = new Store { Name = "Store " + Guid.NewGuid().ToString("N").Substring(0, 8) };
            store.Id = Insert("INSERT INTO stores (name) VALUES (@p0)", store.Name);
            // MainRibbon_Load is private. It is called by reflection on the UI thread, with null
            // sender and args, so every store list is refilled.
            Host.OnUiThread(() => typeof(MainRibbon).GetMethod("MainRibbon_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ribbon, new object[] { null, null }));
            return store;
        }

        public static int NewEmployee(int storeId, string name, bool isFiManager = false, decimal rate = 0, decimal fiRate = 0, string departmentCode = null, bool active = true)
        {
            // The department is looked up by code. A null or unknown code leaves department_id
            // null.
            return Insert("INSERT INTO employees (store_id, department_id, name, is_fi_manager, commission_rate, fi_commission_rate, active) " +
                "VALUES (@p0, (SELECT id FROM departments WHERE code = @p1), @p2, @p3, @p4, @p5, @p6)", storeId, departmentCode, name, isFiManager, rate, fiRate, active);
        }

        public static int NewSale(int storeId, DateTime date, int? salespersonId = null, int? fiManagerId = null, decimal frontGp = 0, decimal fiGp = 0, string type = "New")
        {
            // The stock number is 'S' plus the sale date as text, e.g. S2100-03-05 for 5 March
            // 2100.
            return Insert("INSERT INTO vehicle_sales (store_id, sale_date, stock_number, customer_name, sale_type, salesperson_id, fi_manager_id, front_gp, fi_gp) " +
                "VALUES (@p0, @p1, 'S' || @p1::date::text, 'Customer', @p2, @p3, @p4, @p5, @p6)", storeId, date, type, salespersonId, fiManagerId, frontGp, fiGp);
        }

        /// <summary>
        /// A day of its own far ahead, so that reports over all stores see only the test's own sales.
        /// </summary>
        public static DateTime NewDay() => new DateTime(2100, 1, 1).AddDays(new Random(Guid.NewGuid().GetHashCode()).Next(36000));

        /// <summary>
        /// The same MM/dd/yyyy form that RibbonDates writes and reads.
        /// </summary>
        public static string Date(DateTime date) => date.ToString("MM/dd/yyyy");

        /// <summary>
        /// A table's rows as text, cells joined by " | ", header first.
        /// </summary>
        public static List<string> Rows(Microsoft.Office.Interop.Excel.ListObject listObject)
        {
            // Convert.ToString turns an empty cell into "", which is why a missing name shows as
            // "|  |".
            return listObject.ReadTable().Rows.Cast<System.Data.DataRow>().Select(r => string.Join(" | ", r.ItemArray.Select(Convert.ToString))).ToList();
        }
    }

    /// <summary>
    /// Records the messages Radar shows and answers its questions with a set result.
    /// </summary>
    public class RecordingMessageService : RadarMessageService
    {
        public List<string> Shown { get; } = new List<string>();
        /// <summary>
        /// Confirmations are declined unless a test sets Yes. Tests that set Yes put No back
        /// afterwards.
        /// </summary>
        public DialogResult Answer { get; set; } = DialogResult.No;

        public override DialogResult Show(string text, string caption = "Radar", MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            // Every text is recorded, whatever buttons were asked for.
            Shown.Add(text);
            return Answer;
        }

        public string Last => Shown.LastOrDefault();
    }
}
