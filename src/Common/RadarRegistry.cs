/*
 * Registers the Radar services with the container: the common registrations run first, then
 * RadarUiManager and the four view models are registered as singletons, so each later request for
 * one of these types gets the same instance.
 */
using Evrinix_Common.Infrastructure;
using Cydevex_Dalverex_Common;
using ZenleZo.EmployeeManagement;
using ZenleZo.SalesManagement;

namespace ZenleZo.Common
{
    public class RadarRegistry
    {
        public static void RegisterDependencies()
        {
            // Register Common dependencies
            ContainerRegistry.RegisterDependencies();

            EvrinixContainer.RegisterSingleton<RadarUiManager>();
            
            // Register all ViewModels as singletons
            EvrinixContainer.RegisterSingleton<EmployeeManagementViewModel>();
            EvrinixContainer.RegisterSingleton<VehicleSalesEntryViewModel>();
            EvrinixContainer.RegisterSingleton<VehicleSalesAlertViewModel>();
            EvrinixContainer.RegisterSingleton<CitEntryViewModel>();
        }
    }
}
