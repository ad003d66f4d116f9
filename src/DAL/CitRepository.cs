using System;
using System.Data;

namespace ZenleZo.DAL
{
    /// <summary>
    /// Contracts in transit: the vehicle sales on their way to being funded and titled.
    /// </summary>
    public class CitRepository
    {
        /// <summary>
        /// A contract (vehicle_sales v) is complete when it is funded and its title is received, and its trade title too where it has a trade.
        /// </summary>
        public const string COMPLETE = "(v.funded_date IS NOT NULL AND v.title_received_date IS NOT NULL AND (NOT v.has_trade OR v.trade_title_received_date IS NOT NULL))";

        /// <summary>
        /// The day a complete contract was completed: the last of its dates.
        /// </summary>
        public const string COMPLETED_DATE = "GREATEST(v.funded_date, v.title_received_date, CASE WHEN v.has_trade THEN v.trade_title_received_date END)";

        /// <summary>
        /// A store's contracts dated in a range, with every incomplete one whatever its date when asked, and completed ones only when asked;
        /// the accounting view (ACT) or the tracking view (TRK) gives the columns.
        /// </summary>
        public DataTable GetContracts(int storeId, DateTime startDate, DateTime endDate, bool includeIncomplete, bool includeCompleted, string view)
        {
            string columns = view == "TRK"
                ? "v.title_received_date AS \"Title Received\", CASE WHEN v.has_trade THEN 'Yes' ELSE 'No' END AS \"Has Trade\", v.trade_title_received_date AS \"Trade Title Received\""
                : "sp.name AS \"Salesperson\", v.funded_date AS \"Funded Date\", COALESCE(v.funded_date, CURRENT_DATE) - v.sale_date AS \"Days In Transit\"";
            return RadarDatabase.Query(
                "SELECT v.id AS \"ID\", v.sale_date AS \"Date\", v.stock_number AS \"Stock #\", v.customer_name AS \"Customer\", " + columns + ", " +
                "(SELECT COUNT(*) FROM sales_alerts a WHERE a.vehicle_sale_id = v.id AND NOT a.resolved) AS \"Open Alerts\" " +
                "FROM vehicle_sales v LEFT JOIN employees sp ON sp.id = v.salesperson_id WHERE v.store_id = @p0 " +
                "AND (v.sale_date BETWEEN @p1 AND @p2 OR (@p3 AND NOT " + COMPLETE + ")) AND (@p4 OR NOT " + COMPLETE + ") ORDER BY v.sale_date, v.id",
                storeId, startDate, endDate, includeIncomplete, includeCompleted);
        }
    }
}
