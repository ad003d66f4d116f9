/*
 * Has the same fields as the vehicle sales launch type: a nullable entry id, a store id and a
 * store name.
 */
namespace ZenleZo.Common
{
    public class LoadSalesEntryEvent
    {
        public int? SalesEntryId { get; set; }
        public int StoreId { get; set; }
        public string StoreName { get; set; }
    }
}
