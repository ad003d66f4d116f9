namespace ZenleZo.EmployeeManagement
{
    public class EmployeeManagementViewModel
    {
    }
}
