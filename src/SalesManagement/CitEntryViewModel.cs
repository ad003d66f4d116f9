namespace ZenleZo.SalesManagement
{
    public class CitEntryViewModel
    {
    }
}
