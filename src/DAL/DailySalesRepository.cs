using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using ZenleZo.Common;

namespace ZenleZo.DAL
{
    /// <summary>
    /// The departments' daily sales, entered per employee (or unassigned) and store, and their leaderboards.
    /// </summary>
    public class DailySalesRepository
    {
        /// <summary>
        /// The figures each department records: daily_sales columns and their headers; the first ranks the leaderboards.
        /// </summary>
        private static readonly Dictionary<string, string[][]> figures = new Dictionary<string, string[][]>
        {
            { "SRV", new[] { new[] { "labor", "Labor" }, new[] { "parts", "Parts" }, new[] { "items", "Items" } } },
            { "TCH", new[] { new[] { "billed_hours", "Billed Hours" }, new[] { "clocked_hours", "Clocked Hours" } } },
        };

        private static string[][] Figures(string departmentCode)
        {
            return figures.TryGetValue(departmentCode, out var departmentFigures) ? departmentFigures
                : new[] { new[] { "sales", "Sales" }, new[] { "gross_profit", "Gross Profit" }, new[] { "items", "Items" } };
        }

        /// <summary>
        /// A row per active employee of the store and department, then the unassigned row, with the day's figures.
        /// </summary>
        public DataTable GetDailySales(int storeId, string departmentCode, DateTime date)
        {
            return RadarDatabase.Query(
                "SELECT e.id AS \"Employee ID\", e.name AS \"Employee\", " + string.Join(", ", Figures(departmentCode).Select(f => "d." + f[0] + " AS \"" + f[1] + "\"")) +
                " FROM (SELECT id, name, 0 AS unassigned FROM employees WHERE store_id = @p0 AND active AND department_id = (SELECT id FROM departments WHERE code = @p1) " +
                "UNION ALL SELECT NULL, @p3, 1) e LEFT JOIN daily_sales d ON d.store_id = @p0 AND d.department_id = (SELECT id FROM departments WHERE code = @p1) " +
                "AND d.sale_date = @p2 AND d.employee_id IS NOT DISTINCT FROM e.id ORDER BY e.unassigned, e.name, e.id",
                storeId, departmentCode, date, Constants.UNASSIGNED_SALES_PERSON_NAME);
        }

        /// <summary>
        /// Saves a day's rows, as GetDailySales gives them, as the day's figures for the store and department, replacing what was there for each row's employee.
        /// </summary>
        public void SaveDailySales(int storeId, string departmentCode, DateTime date, DataTable rows)
        {
            var departmentFigures = Figures(departmentCode);
            using (var connection = RadarDatabase.Open())
            using (var transaction = connection.BeginTransaction())
            {
                foreach (DataRow row in rows.Rows)
                {
                    var employeeId = Number(row["Employee ID"]) == null ? null : (object)Convert.ToInt32(row["Employee ID"]);
                    RadarDatabase.CreateCommand(connection, "DELETE FROM daily_sales WHERE store_id = @p0 AND department_id = (SELECT id FROM departments WHERE code = @p1) AND sale_date = @p2 " +
                        "AND employee_id IS NOT DISTINCT FROM @p3", storeId, departmentCode, date, employeeId).ExecuteNonQuery();
                    var values = departmentFigures.Select(f => Number(row[f[1]])).ToArray();
                    if (values.All(v => v == null))
                        continue;
                    RadarDatabase.CreateCommand(connection, "INSERT INTO daily_sales (store_id, department_id, employee_id, sale_date, " + string.Join(", ", departmentFigures.Select(f => f[0])) +
                        ") VALUES (@p0, (SELECT id FROM departments WHERE code = @p1), @p2, @p3, " + string.Join(", ", departmentFigures.Select((f, i) => "@p" + (i + 4))) + ")",
                        new object[] { storeId, departmentCode, employeeId, date }.Concat(values.Cast<object>()).ToArray()).ExecuteNonQuery();
                }
                transaction.Commit();
            }
        }

        private static decimal? Number(object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            return string.IsNullOrWhiteSpace(text) ? (decimal?)null : decimal.Parse(text, NumberStyles.Any, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A department's roster: its active employees of every store.
        /// </summary>
        public DataTable GetRoster(string departmentCode)
        {
            return RadarDatabase.Query("SELECT s.name AS \"Store\", e.name AS \"Employee\" FROM employees e JOIN stores s ON s.id = e.store_id " +
                "WHERE e.active AND e.department_id = (SELECT id FROM departments WHERE code = @p0) ORDER BY s.name, e.name", departmentCode);
        }

        /// <summary>
        /// A department's sales in a range, per employee (assigned) or per store (unassigned), ranked by its first figure.
        /// </summary>
        public DataTable GetLeaderboard(string departmentCode, bool assigned, DateTime startDate, DateTime endDate)
        {
            var departmentFigures = Figures(departmentCode);
            string sums = string.Join(", ", departmentFigures.Select(f => "COALESCE(SUM(d." + f[0] + "), 0) AS \"" + f[1] + "\""));
            return RadarDatabase.Query(
                "SELECT RANK() OVER (ORDER BY COALESCE(SUM(d." + departmentFigures[0][0] + "), 0) DESC) AS \"Rank\", " + (assigned ? "e.name AS \"Employee\", " : "") +
                "s.name AS \"Store\", " + sums + " FROM daily_sales d JOIN stores s ON s.id = d.store_id " + (assigned ? "JOIN employees e ON e.id = d.employee_id " : "") +
                "WHERE d.department_id = (SELECT id FROM departments WHERE code = @p0) AND d.sale_date BETWEEN @p1 AND @p2 " + (assigned ? "" : "AND d.employee_id IS NULL ") +
                "GROUP BY s.name" + (assigned ? ", e.id, e.name" : "") + " ORDER BY 1, s.name" + (assigned ? ", e.name" : ""), departmentCode, startDate, endDate);
        }
    }
}
