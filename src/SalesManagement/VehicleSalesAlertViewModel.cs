/*
 * Shows one sale's unresolved alerts and adds new ones. A LoadSalesAlertEvent from the event
 * aggregator calls Load, which keeps the sale id and reloads Alerts. AddAlert writes through the
 * repository, then reloads the same sale by calling Load itself.
 */
using System;
using System.Collections.Generic;
using Cydevex_Dalverex_Common;
using ZenleZo.Common;
using ZenleZo.DAL;
using ZenleZo.Models;
using ZenleZo.Properties;

namespace ZenleZo.SalesManagement
{
    /// <summary>
    /// The vehicle sale alert window: a sale's alert messages and a new one to add.
    /// </summary>
    public class VehicleSalesAlertViewModel : ViewModelBase
    {
        private readonly RadarMessageService messages;
        private readonly VehicleSalesRepository repository = new VehicleSalesRepository();

        public VehicleSalesAlertViewModel(IEventAggregator eventAggregator, RadarMessageService messages)
        {
            this.messages = messages;
            eventAggregator.Subscribe<LoadSalesAlertEvent>(Load);
        }

        public int SalesEntryId { get; private set; }
        public List<SalesAlert> Alerts { get; private set; } = new List<SalesAlert>();
        public string NewMessage { get; set; }

        public void Load(LoadSalesAlertEvent loadSalesAlertEvent)
        {
            SalesEntryId = loadSalesAlertEvent.SalesEntryId;
            try
            {
                // If loading fails, the message is shown and Alerts keeps its previous list.
                Alerts = repository.GetAlerts(SalesEntryId, null);
            }
            catch (Exception ex)
            {
                messages.Show(string.Format(Resources.SalesAlertLoadingErrorMessage, ex.Message));
            }
            OnPropertyChanged();
        }

        /// <summary>
        /// Adds the new message to the sale's alerts.
        /// </summary>
        public void AddAlert()
        {
            // A blank or whitespace-only message adds nothing and skips the reload.
            if (string.IsNullOrWhiteSpace(NewMessage))
                return;
            try
            {
                repository.AddAlert(SalesEntryId, "Sales", NewMessage);
                // The text is cleared only after a successful insert, so after a failure it stays
                // for another try.
                NewMessage = null;
            }
            catch (Exception)
            {
                messages.Show(Resources.CitAlertMessageSavingErrorMessage);
            }
            // This reload runs even after a failed insert.
            Load(new LoadSalesAlertEvent { SalesEntryId = SalesEntryId });
        }
    }
}
