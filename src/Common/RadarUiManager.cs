/*
 * Turns launch requests into UI changes over the shared event aggregator. RegisterEvents
 * subscribes four handlers, and each one calls LaunchUI, which resolves a control from the
 * container, pairs it with a title and publishes a LaunchUIEvent. The vehicle sales, CIT and
 * vehicle alerts handlers then publish a load event carrying the ids from the launch event, always
 * after the LaunchUIEvent. The employee management handler publishes nothing more.
 */
using Evrinix_Common.Infrastructure;
using Cydevex_Dalverex_Common;
using ZenleZo.EmployeeManagement;
using ZenleZo.SalesManagement;

namespace ZenleZo.Common
{
    public class RadarUiManager
    {
        /// <summary>
        /// Supplied once by the constructor; all four subscriptions and every publish in this class
        /// go through it.
        /// </summary>
        private IEventAggregator eventAggregator;

        public RadarUiManager(IEventAggregator eventAggregator)
        {
            this.eventAggregator = eventAggregator;
        }

        /// <summary>
        /// The constructor subscribes nothing, so launch events reach no handler here until this
        /// method runs.
        /// </summary>
        public void RegisterEvents()
        {
            eventAggregator.Subscribe<LaunchEmployeeManagementEvent>(HandleLaunchEmployeeManagementEvent);
            eventAggregator.Subscribe<LaunchVehicleSalesUIEvent>(HandleLaunchVehicleSalesEvent);
            eventAggregator.Subscribe<LaunchCitEntryUIEvent>(HandleLaunchCitEntryUIEvent);
            eventAggregator.Subscribe<LaunchVehicleAlertsUIEvent>(HandleLaunchVehicleAlertsEvent);
        }

        private void HandleLaunchEmployeeManagementEvent(LaunchEmployeeManagementEvent launchEmployeeManagementEvent)
        {
            LaunchUI(RadarContentControl.EmployeeManagemnetControl);
        }

        private void HandleLaunchVehicleSalesEvent(LaunchVehicleSalesUIEvent launchVehicleSalesUIEvent)
        {
            LaunchUI(RadarContentControl.VehicleSalesEntryControl);
            // Forwards the entry id, store id and store name unchanged, and runs whether or not
            // LaunchUI found a control.
            eventAggregator.Publish(new LoadSalesEntryEvent()
            {
                SalesEntryId = launchVehicleSalesUIEvent.SelectedVehicleSalesEntryId,
                StoreId = launchVehicleSalesUIEvent.SelectedStoreId,
                StoreName = launchVehicleSalesUIEvent.SelectedStoreName,
            });
        }

        private void HandleLaunchCitEntryUIEvent(LaunchCitEntryUIEvent launchCitEntryUIEvent)
        {
            LaunchUI(RadarContentControl.CitSalesEntryControl);
            // Passes the CIT entry id and the IsOriginCit flag on as received.
            eventAggregator.Publish(new LoadCitEntryEvent()
            {
                CitSalesEntryId = launchCitEntryUIEvent.CitSalesEntryId,
                IsOriginCit = launchCitEntryUIEvent.IsOriginCit,
            });
        }

        private void HandleLaunchVehicleAlertsEvent(LaunchVehicleAlertsUIEvent launchVehicleAlertsUIEvent)
        {
            LaunchUI(RadarContentControl.VehicleSalesAlertControl);
            // Only the entry id goes with the alert load request; no store data is forwarded.
            eventAggregator.Publish(new LoadSalesAlertEvent()
            {
                SalesEntryId = launchVehicleAlertsUIEvent.SelectedVehicleSalesEntryId,
            });
        }

        private void LaunchUI(RadarContentControl contentControl)
        {
            // These start empty so that a content control with no matching case leaves control
            // null.
            var title = "";
            object control = null;

            switch (contentControl)
            {
                case RadarContentControl.EmployeeManagemnetControl:
                    title = Constants.SALESPEOPLE_MANAGEMENT_TITLE;
                    control = EvrinixContainer.Get<EmployeeManagementControl>();
                    break;
                case RadarContentControl.VehicleSalesEntryControl:
                    title = Constants.VEHICLE_SALE_TITLE;
                    control = EvrinixContainer.Get<VehicleSalesEntryControl>();
                    break;
                case RadarContentControl.VehicleSalesAlertControl:
                    title = Constants.VEHICLE_SALE_ALERT_TITLE;
                    control = EvrinixContainer.Get<VehicleSalesAlertControl>();
                    break;
                case RadarContentControl.CitSalesEntryControl:
                    title = Constants.CIT_MANAGEMENT_TITLE;
                    control = EvrinixContainer.Get<CitEntryControl>();
                    break;
            }

            // With no matching case, or a null from the container, no LaunchUIEvent is sent,
            // though the calling handler still publishes its load event.
            if (control != null)
            {
                eventAggregator.Publish(new LaunchUIEvent
                {
                    Title = title,
                    ContentControl = control,
                });
            }
        }
    }
}
