/*
 * Holds a Cit sales entry id and an origin flag as plain settable data.
 */
namespace ZenleZo.Common
{
    public class LaunchCitEntryUIEvent
    {
        public int CitSalesEntryId { get; set; }
        public bool IsOriginCit { get; set; }
    }
}
