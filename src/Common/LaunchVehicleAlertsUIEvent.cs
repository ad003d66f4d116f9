/*
 * Holds one vehicle sales entry id, which is zero unless set, since it is not nullable.
 */
namespace ZenleZo.Common
{
    public class LaunchVehicleAlertsUIEvent
    {
        public int SelectedVehicleSalesEntryId { get; set; }
    }
}
