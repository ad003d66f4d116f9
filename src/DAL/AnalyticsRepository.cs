/*
 * Builds the dashboard's tables in memory from three queries: vehicle sales and department daily
 * sales summed per store and period, and contract-in-transit counts per store. WINDOWS tags each
 * sale as current month to date or the same days a year before. Local functions then look up sums
 * by store name, period and department code, and lay them into one DataTable per section. Each
 * table has a Store column and one row per store, in the order of the stores query. Missing groups
 * count as 0, and a ratio with a zero divisor is 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenleZo.Common;

namespace ZenleZo.DAL
{
    /// <summary>
    /// The dashboard's figures for every store: month to date as of a day against the same days a year before.
    /// </summary>
    public class AnalyticsRepository
    {
        private const string WINDOWS = "JOIN (VALUES ('Cy', @p0::date, @p1::date), ('Py', @p2::date, @p3::date)) w (period, first_day, last_day) ON {0} BETWEEN w.first_day AND w.last_day";

        /// <summary>
        /// The dashboard tables, each named by its Constants.ANALYTICS_* name.
        /// </summary>
        public List<DataTable> GetDashboard(DateTime today)
        {
            // When today is the 15th, Cy covers days 1 to 15 of this month and Py the same days a
            // year earlier. On a leap day, AddYears(-1) moves Py's last day to the 28th.
            var firstDay = new DateTime(today.Year, today.Month, 1);
            object[] windows = { firstDay, today, firstDay.AddYears(-1), today.AddYears(-1) };
            // Figures are matched by name, so two stores sharing a name each get a row with the
            // same combined sums.
            var stores = RadarDatabase.Query("SELECT name FROM stores ORDER BY name, id").Rows.Cast<DataRow>().Select(r => (string)r["name"]).ToList();
            // The constant '' code lets Sum use one lookup for tables that have no department.
            var vehicles = RadarDatabase.Query(
                "SELECT s.name AS store, w.period, '' AS code, COUNT(*) AS units, SUM(v.front_gp) AS front_gp, SUM(v.fi_gp) AS fi_gp " +
                "FROM vehicle_sales v JOIN stores s ON s.id = v.store_id " + string.Format(WINDOWS, "v.sale_date") + " GROUP BY s.name, w.period", windows);
            var daily = RadarDatabase.Query(
                "SELECT s.name AS store, w.period, dp.code, SUM(d.sales) AS sales, SUM(d.gross_profit) AS gross_profit, SUM(d.items) AS items, " +
                "SUM(d.labor) AS labor, SUM(d.parts) AS parts, SUM(d.billed_hours) AS billed_hours, SUM(d.clocked_hours) AS clocked_hours " +
                "FROM daily_sales d JOIN stores s ON s.id = d.store_id JOIN departments dp ON dp.id = d.department_id " +
                string.Format(WINDOWS, "d.sale_date") + " GROUP BY s.name, w.period, dp.code", windows);
            // Has only the 'Cy' period and takes just @p0 and @p1. The LEFT JOIN keeps stores with
            // no sales at zero counts. not_funded counts unfunded sales of any date, and completed
            // counts sales completed within this month to date.
            var cit = RadarDatabase.Query(
                "SELECT s.name AS store, 'Cy' AS period, '' AS code, COUNT(v.id) FILTER (WHERE v.funded_date IS NULL) AS not_funded, " +
                "(SELECT COUNT(*) FROM sales_alerts a JOIN vehicle_sales x ON x.id = a.vehicle_sale_id WHERE x.store_id = s.id AND NOT a.resolved) AS alerts, " +
                "COUNT(v.id) FILTER (WHERE " + CitRepository.COMPLETE + " AND " + CitRepository.COMPLETED_DATE + " BETWEEN @p0 AND @p1) AS completed " +
                "FROM stores s LEFT JOIN vehicle_sales v ON v.store_id = s.id GROUP BY s.id, s.name", firstDay, today);

            // A store with no matching row, or a NULL sum, yields 0.
            decimal Sum(DataTable source, string store, string period, string code, string field)
            {
                return source.Rows.Cast<DataRow>().Where(r => (string)r["store"] == store && (string)r["period"] == period && (string)r["code"] == code)
                    .Select(r => r[field] == DBNull.Value ? 0m : Convert.ToDecimal(r[field])).Sum();
            }

            // Rounds to four places, so 1234 / 5000 gives 0.2468.
            decimal Ratio(decimal part, decimal whole) => whole == 0 ? 0 : Math.Round(part / whole, 4);

            // Store is a string column and the others are decimal; values must return one value
            // per column, in order.
            DataTable Table(string name, string[] columns, Func<string, object[]> values)
            {
                var table = new DataTable(name);
                table.Columns.Add("Store");
                foreach (var column in columns)
                    table.Columns.Add(column, typeof(decimal));
                foreach (var store in stores)
                    table.Rows.Add(new object[] { store }.Concat(values(store)).ToArray());
                return table;
            }

            DataTable DepartmentTable(string name, string code, string suffix)
            {
                // The suffix names the columns, so code "POTC" with suffix "Parts" gives
                // CySumNormalParts and the others like it.
                return Table(name, new[] { "CySumNormal", "PySumNormal", "CySumGP", "PySumGP", "CyMargin", "PyMargin" }.Select(c => c + suffix).ToArray(), s => new object[]
                {
                    Sum(daily, s, "Cy", code, "sales"), Sum(daily, s, "Py", code, "sales"),
                    Sum(daily, s, "Cy", code, "gross_profit"), Sum(daily, s, "Py", code, "gross_profit"),
                    Ratio(Sum(daily, s, "Cy", code, "gross_profit"), Sum(daily, s, "Cy", code, "sales")),
                    Ratio(Sum(daily, s, "Py", code, "gross_profit"), Sum(daily, s, "Py", code, "sales")),
                });
            }

            // The first table has only the Store column; the list's order is the order the tables
            // are returned in.
            return new List<DataTable>
            {
                Table(Constants.ANALYTICS_STORES, new string[0], s => new object[0]),
                Table(Constants.ANALYTICS_VH_UNITS_SOLD, new[] { "CySumUnits", "PySumUnits" }, s => new object[] { Sum(vehicles, s, "Cy", "", "units"), Sum(vehicles, s, "Py", "", "units") }),
                Table(Constants.ANALYTICS_VH_UNIT_GP, new[] { "CySumGPTotal", "PySumGPTotal" }, s => new object[] { Sum(vehicles, s, "Cy", "", "front_gp"), Sum(vehicles, s, "Py", "", "front_gp") }),
                Table(Constants.ANALYTICS_VH_FI_GP, new[] { "CySumFIGPTotal", "PySumFIGPTotal" }, s => new object[] { Sum(vehicles, s, "Cy", "", "fi_gp"), Sum(vehicles, s, "Py", "", "fi_gp") }),
                DepartmentTable(Constants.ANALYTICS_INVENTORY_GM, "GM", "GM"),
                DepartmentTable(Constants.ANALYTICS_INVENTORY_PARTS, "POTC", "Parts"),
                DepartmentTable(Constants.ANALYTICS_INVENTORY_ONLINE, "OL", "Online"),
                Table(Constants.ANALYTICS_INVENTORY_SERVICE, new[] { "CySumLabor", "PySumLabor", "CySumParts", "PySumParts" }, s => new object[]
                {
                    Sum(daily, s, "Cy", "SRV", "labor"), Sum(daily, s, "Py", "SRV", "labor"), Sum(daily, s, "Cy", "SRV", "parts"), Sum(daily, s, "Py", "SRV", "parts"),
                }),
                Table(Constants.ANALYTICS_UNITS_SOLD, new[] { "SumIOMGM", "SumIOMParts", "SumIOMOnline", "SumIOMService" }, s => new[] { "GM", "POTC", "OL", "SRV" }
                    .Select(code => (object)Sum(daily, s, "Cy", code, "items")).ToArray()),
                Table(Constants.ANALYTICS_TECHNICIAN, new[] { "Billed Hours", "Clocked Hours", "Efficiency" }, s => new object[]
                {
                    Sum(daily, s, "Cy", "TCH", "billed_hours"), Sum(daily, s, "Cy", "TCH", "clocked_hours"),
                    Ratio(Sum(daily, s, "Cy", "TCH", "billed_hours"), Sum(daily, s, "Cy", "TCH", "clocked_hours")),
                }),
                Table(Constants.ANALYTICS_CIT, new[] { "Not Rcvd in Acct", "Total Alerts", "MTD Complete" }, s => new object[]
                {
                    Sum(cit, s, "Cy", "", "not_funded"), Sum(cit, s, "Cy", "", "alerts"), Sum(cit, s, "Cy", "", "completed"),
                }),
            };
        }
    }
}
