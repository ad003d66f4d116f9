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
    }
}
