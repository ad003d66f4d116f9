/*
 * Holds only a sales entry id, which is zero unless set.
 */
namespace ZenleZo.Common
{
    public class LoadSalesAlertEvent
    {        
        public int SalesEntryId { get; set; }
    }
}
