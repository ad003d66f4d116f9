using System;

namespace ZenleZo.Models
{
    /// <summary>
    /// A vehicle sale, which is also a contract in transit until it is funded and titled.
    /// </summary>
    public class VehicleSale
    {
        public int Id { get; set; }
        public int StoreId { get; set; }
        public DateTime SaleDate { get; set; }
        public string StockNumber { get; set; }
        public string CustomerName { get; set; }
        public string SaleType { get; set; }
        public int? SalespersonId { get; set; }
        public int? FiManagerId { get; set; }
        public decimal FrontGp { get; set; }
        public decimal FiGp { get; set; }
        public bool HasTrade { get; set; }
        public DateTime? FundedDate { get; set; }
        public DateTime? TitleReceivedDate { get; set; }
        public DateTime? TradeTitleReceivedDate { get; set; }
    }

    /// <summary>
    /// An alert message on a vehicle sale.
    /// </summary>
    public class SalesAlert
    {
        public int Id { get; set; }
        public int VehicleSaleId { get; set; }
        public string AlertType { get; set; }
        public string Message { get; set; }
        public DateTime CreatedAt { get; set; }
        public bool Resolved { get; set; }
    }
}
