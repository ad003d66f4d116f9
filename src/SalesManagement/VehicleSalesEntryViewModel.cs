namespace ZenleZo.SalesManagement
{
    public class VehicleSalesEntryViewModel
    {
    }
}
