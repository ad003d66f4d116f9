/*
 * Drives the CIT window for one contract: each published load event fetches the sale and then its
 * alerts, filtered by the chosen type. Saving, adding alerts and resolving alerts each go to the
 * repository, and adding and resolving reload the alerts afterwards. Errors are reported through
 * the message service and not rethrown, and every refresh raises a change for all properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cydevex_Dalverex_Common;
using ZenleZo.Common;
using ZenleZo.DAL;
using ZenleZo.Models;
using ZenleZo.Properties;

namespace ZenleZo.SalesManagement
{
    /// <summary>
    /// The CIT window: a contract's funding and title dates and its alert messages.
    /// </summary>
    public class CitEntryViewModel : ViewModelBase
    {
        private readonly RadarMessageService messages;
        private readonly VehicleSalesRepository repository = new VehicleSalesRepository();
        private CitAlertFilterType filter;

        public CitEntryViewModel(IEventAggregator eventAggregator, RadarMessageService messages)
        {
            this.messages = messages;
            // Load runs on each published event, so one instance can show one contract after
            // another.
            eventAggregator.Subscribe<LoadCitEntryEvent>(Load);
        }

        public VehicleSale Sale { get; private set; }
        public bool IsOriginCit { get; private set; }
        public List<SalesAlert> Alerts { get; private set; } = new List<SalesAlert>();
        /// <summary>
        /// New alerts need a real type, so All is left out here, while Filters lists every member
        /// of the enum.
        /// </summary>
        public List<CitAlertFilterType> AlertTypes { get; } = new List<CitAlertFilterType> { CitAlertFilterType.Funding, CitAlertFilterType.Titlework, CitAlertFilterType.TradeTitlework };
        public List<CitAlertFilterType> Filters { get; } = new List<CitAlertFilterType>((CitAlertFilterType[])Enum.GetValues(typeof(CitAlertFilterType)));
        public CitAlertFilterType NewAlertType { get; set; } = CitAlertFilterType.Funding;
        public string NewMessage { get; set; }

        /// <summary>
        /// The type of the alerts listed; All lists every type.
        /// </summary>
        public CitAlertFilterType Filter
        {
            get { return filter; }
            set
            {
                filter = value;
                LoadAlerts();
            }
        }

        public void Load(LoadCitEntryEvent loadCitEntryEvent)
        {
            IsOriginCit = loadCitEntryEvent.IsOriginCit;
            try
            {
                // If this fails, Sale keeps its earlier value, which is null when nothing has
                // loaded yet.
                Sale = repository.GetSale(loadCitEntryEvent.CitSalesEntryId);
            }
            catch (Exception ex)
            {
                messages.Show(string.Format(Resources.CitLoadingErrorMessage, ex.Message));
            }
            LoadAlerts();
        }

        /// <summary>
        /// Saves the contract's funding and title fields.
        /// </summary>
        public bool Save()
        {
            try
            {
                repository.Save(Sale);
                messages.Show(Resources.CitSavingSuccessfulMessage);
                return true;
            }
            catch (Exception ex)
            {
                messages.Show(string.Format(Resources.CitSavingErrorMessage, ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Adds the new message as an alert of the chosen type.
        /// </summary>
        public void AddAlert()
        {
            // A blank or whitespace-only message saves nothing and skips the reload.
            if (string.IsNullOrWhiteSpace(NewMessage))
                return;
            try
            {
                // The type is stored as the enum's name, the same form that LoadAlerts filters by.
                repository.AddAlert(Sale.Id, NewAlertType.ToString(), NewMessage);
                // Cleared only after a successful save, so a failed message stays in the box for
                // another try; the reload's change notification refreshes the box.
                NewMessage = null;
            }
            catch (Exception)
            {
                messages.Show(Resources.CitAlertMessageSavingErrorMessage);
            }
            LoadAlerts();
        }

        /// <summary>
        /// Resolves an alert once the user confirms, which takes it off the list.
        /// </summary>
        public void ResolveAlert(SalesAlert alert)
        {
            // Any answer but Yes leaves the alert untouched.
            if (messages.Show(Resources.ResolveCitAlertMessage, Resources.ResolveCitAlertMessageCaption, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                repository.ResolveAlert(alert.Id);
            }
            catch (Exception)
            {
                messages.Show(Resources.CitAlertMessageSavingErrorMessage);
            }
            LoadAlerts();
        }

        private void LoadAlerts()
        {
            try
            {
                if (Sale != null)
                    Alerts = repository.GetAlerts(Sale.Id, filter == CitAlertFilterType.All ? null : filter.ToString());
            }
            catch (Exception ex)
            {
                messages.Show(string.Format(Resources.CitAlertMessagesLoadingErrorMessage, ex.Message));
            }
            OnPropertyChanged();
        }
    }
}
