using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZenleZo.Common;
using ZenleZo.Models;

namespace ZenleZo.DAL
{
    /// <summary>
    /// Vehicle sales and their reports; each report's column names are its sheet's headers.
    /// </summary>
    public class VehicleSalesRepository
    {
        private const string SALE_COLUMNS =
            "SELECT v.id AS \"ID\", v.sale_date AS \"Date\", v.stock_number AS \"Stock #\", v.customer_name AS \"Customer\", v.sale_type AS \"Type\", " +
            "sp.name AS \"Salesperson\", fi.name AS \"F&I Manager\", v.front_gp AS \"Front GP\", v.fi_gp AS \"F&I GP\", v.front_gp + v.fi_gp AS \"Total GP\" " +
            "FROM vehicle_sales v LEFT JOIN employees sp ON sp.id = v.salesperson_id LEFT JOIN employees fi ON fi.id = v.fi_manager_id ";

        /// <summary>
        /// A store's sales dated in a range, of one type of sale or of all.
        /// </summary>
        public DataTable GetSales(int storeId, DateTime startDate, DateTime endDate, string saleType)
        {
            // @p3 = @p4 is true when saleType equals Constants.ALL_ENTITIES_NAME, which drops the
            // type filter; otherwise only that sale_type matches. A null saleType matches no rows,
            // since both comparisons are then NULL. BETWEEN includes both end dates.
            return RadarDatabase.Query(SALE_COLUMNS + "WHERE v.store_id = @p0 AND v.sale_date BETWEEN @p1 AND @p2 AND (@p3 = @p4 OR v.sale_type = @p3) ORDER BY v.sale_date, v.id",
                storeId, startDate, endDate, saleType, Constants.ALL_ENTITIES_NAME);
        }

        /// <summary>
        /// A row per salesperson with sales in the range.
        /// </summary>
        public DataTable GetSalespersonSummary(DateTime startDate, DateTime endDate)
        {
            // The inner joins drop sales with no salesperson. Grouping by e.id keeps two
            // salespeople with the same name apart, and a salesperson with sales at two stores
            // gets a row per store. The FILTER counts split New and Used, so other sale types
            // count only in Units.
            return RadarDatabase.Query(
                "SELECT s.name AS \"Store\", e.name AS \"Salesperson\", COUNT(*) AS \"Units\", COUNT(*) FILTER (WHERE v.sale_type = 'New') AS \"New\", " +
                "COUNT(*) FILTER (WHERE v.sale_type = 'Used') AS \"Used\", SUM(v.front_gp) AS \"Front GP\", SUM(v.fi_gp) AS \"F&I GP\", SUM(v.front_gp + v.fi_gp) AS \"Total GP\" " +
                "FROM vehicle_sales v JOIN employees e ON e.id = v.salesperson_id JOIN stores s ON s.id = v.store_id " +
                "WHERE v.sale_date BETWEEN @p0 AND @p1 GROUP BY s.name, e.id, e.name ORDER BY s.name, e.name", startDate, endDate);
        }

        /// <summary>
        /// A row per F&amp;I manager, active ones with no units in the range included.
        /// </summary>
        public DataTable GetFinanceSummary(DateTime startDate, DateTime endDate)
        {
            // The query starts from employees and left-joins sales, so a manager with no sales in
            // range still gets a row. The date test sits in the join condition because in WHERE it
            // would drop those managers. For such a manager, COUNT(v.id) is 0, the NULL sums
            // become 0 through COALESCE, and NULLIF avoids dividing by zero. HAVING keeps an
            // inactive manager only with units. Store is the manager's own store. Example: 3 units
            // with F&I GP 1000 give 333.33 per unit.
            return RadarDatabase.Query(
                "SELECT s.name AS \"Store\", e.name AS \"F&I Manager\", COUNT(v.id) AS \"Units\", COALESCE(SUM(v.fi_gp), 0) AS \"F&I GP\", " +
                "COALESCE(ROUND(SUM(v.fi_gp) / NULLIF(COUNT(v.id), 0), 2), 0) AS \"F&I GP Per Unit\" " +
                "FROM employees e JOIN stores s ON s.id = e.store_id LEFT JOIN vehicle_sales v ON v.fi_manager_id = e.id AND v.sale_date BETWEEN @p0 AND @p1 " +
                "WHERE e.is_fi_manager GROUP BY s.name, e.id, e.name HAVING e.active OR COUNT(v.id) > 0 ORDER BY s.name, e.name", startDate, endDate);
        }

        /// <summary>
        /// The salespeople of all stores ranked by units, then total GP; ties share a rank.
        /// </summary>
        public DataTable GetSalespersonLeaderboard(DateTime startDate, DateTime endDate)
        {
            // RANK runs over the grouped rows, so rows tied on both units and total GP share a
            // rank, and the next rank skips: two at rank 1 make the next rank 3. ORDER BY 1 sorts
            // by that rank, then by name.
            return RadarDatabase.Query(
                "SELECT RANK() OVER (ORDER BY COUNT(*) DESC, SUM(v.front_gp + v.fi_gp) DESC) AS \"Rank\", e.name AS \"Salesperson\", s.name AS \"Store\", " +
                "COUNT(*) AS \"Units\", SUM(v.front_gp + v.fi_gp) AS \"Total GP\" " +
                "FROM vehicle_sales v JOIN employees e ON e.id = v.salesperson_id JOIN stores s ON s.id = v.store_id " +
                "WHERE v.sale_date BETWEEN @p0 AND @p1 GROUP BY e.id, e.name, s.name ORDER BY 1, e.name", startDate, endDate);
        }

        /// <summary>
        /// A row per store with its units and total GP.
        /// </summary>
        public DataTable GetStoreLeaderboard(DateTime startDate, DateTime endDate)
        {
            // Only stores with sales in range appear. Sales with no salesperson still count here,
            // since no employee join is made.
            return RadarDatabase.Query(
                "SELECT s.name AS \"Store\", COUNT(*) AS \"Units\", SUM(v.front_gp + v.fi_gp) AS \"Total GP\" FROM vehicle_sales v JOIN stores s ON s.id = v.store_id " +
                "WHERE v.sale_date BETWEEN @p0 AND @p1 GROUP BY s.name ORDER BY s.name", startDate, endDate);
        }

        /// <summary>
        /// The F&amp;I managers of all stores ranked by F&amp;I GP; ties share a rank.
        /// </summary>
        public DataTable GetFinanceLeaderboard(DateTime startDate, DateTime endDate)
        {
            // Store is the manager's store (e.store_id), not the sale's. Only managers with sales
            // in range appear, so COUNT(*) is at least 1 and the division cannot be by zero.
            return RadarDatabase.Query(
                "SELECT RANK() OVER (ORDER BY SUM(v.fi_gp) DESC) AS \"Rank\", e.name AS \"F&I Manager\", s.name AS \"Store\", COUNT(*) AS \"Units\", " +
                "SUM(v.fi_gp) AS \"F&I GP\", ROUND(SUM(v.fi_gp) / COUNT(*), 2) AS \"F&I GP Per Unit\" " +
                "FROM vehicle_sales v JOIN employees e ON e.id = v.fi_manager_id JOIN stores s ON s.id = e.store_id " +
                "WHERE v.sale_date BETWEEN @p0 AND @p1 GROUP BY e.id, e.name, s.name ORDER BY 1, e.name", startDate, endDate);
        }

        public VehicleSale GetSale(int id)
        {
            // Single throws when no row has the id.
            return RadarDatabase.Query<VehicleSale>("SELECT * FROM vehicle_sales WHERE id = @p0", id).Single();
        }

        /// <summary>
        /// Inserts a new sale or updates an existing one.
        /// </summary>
        public void Save(VehicleSale sale)
        {
            // @p0 to @p12 follow the column order of both statements, and Id is @p13, which only
            // the UPDATE refers to. A null stock number or customer name is stored as an empty
            // string, while null person ids and dates go in as NULL.
            object[] values = { sale.StoreId, sale.SaleDate, sale.StockNumber ?? "", sale.CustomerName ?? "", sale.SaleType, sale.SalespersonId, sale.FiManagerId,
                sale.FrontGp, sale.FiGp, sale.HasTrade, sale.FundedDate, sale.TitleReceivedDate, sale.TradeTitleReceivedDate, sale.Id };
            // Id 0 marks an unsaved sale. The id from RETURNING is written back onto the object,
            // so a second Save updates the row instead of inserting it again.
            if (sale.Id == 0)
                sale.Id = (int)RadarDatabase.Scalar("INSERT INTO vehicle_sales (store_id, sale_date, stock_number, customer_name, sale_type, salesperson_id, fi_manager_id, " +
                    "front_gp, fi_gp, has_trade, funded_date, title_received_date, trade_title_received_date) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12) RETURNING id", values);
            else
                RadarDatabase.Execute("UPDATE vehicle_sales SET store_id = @p0, sale_date = @p1, stock_number = @p2, customer_name = @p3, sale_type = @p4, " +
                    "salesperson_id = @p5, fi_manager_id = @p6, front_gp = @p7, fi_gp = @p8, has_trade = @p9, funded_date = @p10, title_received_date = @p11, " +
                    "trade_title_received_date = @p12 WHERE id = @p13", values);
        }

        public void Delete(int id)
        {
            // An unknown id deletes nothing, and the row count from Execute is discarded.
            RadarDatabase.Execute("DELETE FROM vehicle_sales WHERE id = @p0", id);
        }

        /// <summary>
        /// A sale's unresolved alerts, of one type or of all, newest last.
        /// </summary>
        public List<SalesAlert> GetAlerts(int saleId, string alertType)
        {
            // A null alertType makes the first test true and returns alerts of every type. Rows
            // are ordered by created_at, then by id, so the newest alert comes last.
            return RadarDatabase.Query<SalesAlert>("SELECT * FROM sales_alerts WHERE vehicle_sale_id = @p0 AND NOT resolved AND (@p1::text IS NULL OR alert_type = @p1) ORDER BY created_at, id",
                saleId, alertType);
        }

        public void AddAlert(int saleId, string alertType, string message)
        {
            // Only the sale, type and message are written; the other columns are left to the
            // database.
            RadarDatabase.Execute("INSERT INTO sales_alerts (vehicle_sale_id, alert_type, message) VALUES (@p0, @p1, @p2)", saleId, alertType, message);
        }

        public void ResolveAlert(int alertId)
        {
            // The alert is marked resolved rather than deleted, so GetAlerts stops returning it.
            // An unknown id changes no row and raises no error.
            RadarDatabase.Execute("UPDATE sales_alerts SET resolved = true WHERE id = @p0", alertId);
        }
    }
}
