using System;
using System.Collections.Generic;
using System.Data;
using ZenleZo.Common;

namespace ZenleZo.DAL
{
    /// <summary>
    /// Commissions: on each sale a salesperson earns its front GP times the salesperson's commission rate,
    /// an F&amp;I manager its F&amp;I GP times the manager's F&amp;I commission rate.
    /// </summary>
    public class CommissionRepository
    {
        private const string LINES =
            "WITH lines AS (SELECT e.id, e.name, e.commission_rate, e.fi_commission_rate, v.id AS sale_id, v.sale_date, v.stock_number, v.customer_name, " +
            "v.salesperson_id = e.id AS is_sale, v.fi_manager_id = e.id AS is_fi, " +
            "CASE WHEN v.salesperson_id = e.id THEN v.front_gp ELSE 0 END AS front_gp, CASE WHEN v.fi_manager_id = e.id THEN v.fi_gp ELSE 0 END AS fi_gp, " +
            "CASE WHEN v.salesperson_id = e.id THEN ROUND(v.front_gp * e.commission_rate, 2) ELSE 0 END AS sales_commission, " +
            "CASE WHEN v.fi_manager_id = e.id THEN ROUND(v.fi_gp * e.fi_commission_rate, 2) ELSE 0 END AS fi_commission " +
            "FROM employees e JOIN vehicle_sales v ON v.salesperson_id = e.id OR v.fi_manager_id = e.id " +
            "WHERE e.store_id = @p0 AND v.sale_date BETWEEN @p1 AND @p2 AND (@p3::int IS NULL OR e.id = @p3)) ";

        /// <summary>
        /// A store's commissions in a range, for all its people (Payroll: a row each) or one person (Drilldown: a row per sale),
        /// with their summary and the sales and F&amp;I rates used.
        /// </summary>
        public Dictionary<CommissionDetailType, DataTable> GetCommissions(CommissionReportType reportType, int storeId, DateTime startDate, DateTime endDate, int? employeeId)
        {
            // Bound in order to @p0 through @p3 in every query; a null employeeId matches every
            // employee of the store.
            object[] values = { storeId, startDate, endDate, employeeId };
            var tables = new Dictionary<CommissionDetailType, DataTable>
            {
                [CommissionDetailType.None] = RadarDatabase.Query(LINES + (reportType == CommissionReportType.Payroll
                    ? "SELECT id AS \"ID\", name AS \"Name\", COUNT(*) AS \"Units\", SUM(front_gp) AS \"Front GP\", SUM(fi_gp) AS \"F&I GP\", SUM(sales_commission) AS \"Sales Commission\", " +
                      "SUM(fi_commission) AS \"F&I Commission\", SUM(sales_commission + fi_commission) AS \"Total\" FROM lines GROUP BY id, name ORDER BY name, id"
                    : "SELECT sale_date AS \"Date\", stock_number AS \"Stock #\", customer_name AS \"Customer\", front_gp AS \"Front GP\", fi_gp AS \"F&I GP\", " +
                      "sales_commission + fi_commission AS \"Commission\" FROM lines ORDER BY sale_date, sale_id"), values),
                [CommissionDetailType.Summary] = RadarDatabase.Query(LINES +
                    "SELECT COUNT(DISTINCT sale_id) AS \"Units\", COALESCE(SUM(front_gp), 0) AS \"Front GP\", COALESCE(SUM(fi_gp), 0) AS \"F&I GP\", COALESCE(SUM(sales_commission), 0) AS \"Sales Commission\", " +
                    "COALESCE(SUM(fi_commission), 0) AS \"F&I Commission\", COALESCE(SUM(sales_commission + fi_commission), 0) AS \"Total\" FROM lines", values),
                [CommissionDetailType.SalesRates] = RadarDatabase.Query(LINES + "SELECT DISTINCT name AS \"Name\", commission_rate AS \"Commission Rate\" FROM lines WHERE is_sale ORDER BY 1", values),
                [CommissionDetailType.FiRates] = RadarDatabase.Query(LINES + "SELECT DISTINCT name AS \"Name\", fi_commission_rate AS \"F&I Commission Rate\" FROM lines WHERE is_fi ORDER BY 1", values),
            };
            // Only the three detail tables are named here; the main table is not renamed.
            tables[CommissionDetailType.Summary].TableName = Constants.COMMISSION_SUMMARY;
            tables[CommissionDetailType.SalesRates].TableName = Constants.COMMISSION_RATES_SALES;
            tables[CommissionDetailType.FiRates].TableName = Constants.COMMISSION_RATES_FI;
            return tables;
        }
    }
}
