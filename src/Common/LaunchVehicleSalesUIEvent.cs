/*
 * Holds a store id and store name plus a vehicle sales entry id that may be null.
 */
namespace ZenleZo.Common
{
    public class LaunchVehicleSalesUIEvent
    {
        public int? SelectedVehicleSalesEntryId { get; set; }
        public int SelectedStoreId { get; set; }
        public string SelectedStoreName { get; set; }
    }
}
