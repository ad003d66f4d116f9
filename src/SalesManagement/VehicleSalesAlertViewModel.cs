namespace ZenleZo.SalesManagement
{
    public class VehicleSalesAlertViewModel
    {
    }
}
