/*
 * Carries no data; it has only an explicit empty public constructor.
 */
namespace ZenleZo.Common
{
    public class LaunchEmployeeManagementEvent
    {
        public LaunchEmployeeManagementEvent() 
        { 
        }
    }
}
