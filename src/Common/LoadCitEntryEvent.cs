/*
 * Has the same shape as the Cit UI launch type: an entry id and an origin flag.
 */
namespace ZenleZo.Common
{
    public class LoadCitEntryEvent
    {
        public int CitSalesEntryId { get; set; }
        public bool IsOriginCit { get; set; }
    }
}
