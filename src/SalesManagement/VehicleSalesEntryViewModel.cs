/*
 * Backs the vehicle sale entry window. A LoadSalesEntryEvent from the aggregator loads a stored
 * sale, or starts a new one, together with the store's staff lists. Save and Delete then write
 * that sale through the one repository this view model holds, and every outcome is reported
 * through the message service. Sale stays null until such an event is published: Save checks for
 * that, while Delete with no sale ends in the loading error because reading Sale.Id throws inside
 * its first try. Repository failures are caught and shown rather than thrown.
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
    /// The vehicle sale entry window: a sale, new or loaded, with its store's salespeople and F&amp;I managers.
    /// </summary>
    public class VehicleSalesEntryViewModel : ViewModelBase
    {
        private readonly RadarMessageService messages;
        private readonly VehicleSalesRepository repository = new VehicleSalesRepository();

        public VehicleSalesEntryViewModel(IEventAggregator eventAggregator, RadarMessageService messages)
        {
            this.messages = messages;
            // Every LoadSalesEntryEvent published from now on reloads this view model, and nothing
            // here removes the subscription.
            eventAggregator.Subscribe<LoadSalesEntryEvent>(Load);
        }

        public VehicleSale Sale { get; private set; }
        public string StoreName { get; private set; }
        public List<Employee> Salespeople { get; private set; }
        public List<Employee> FinanceManagers { get; private set; }
        public List<string> SaleTypes { get; } = new List<string> { "New", "Used" };

        /// <summary>
        /// Loads the sale of the event, or a new one for its store, and the store's sales staff.
        /// </summary>
        public void Load(LoadSalesEntryEvent loadSalesEntryEvent)
        {
            try
            {
                // An event with an id reads the stored sale. One without an id starts a blank sale
                // for the event's store, dated today and typed "New", which is the first entry of
                // SaleTypes.
                Sale = loadSalesEntryEvent.SalesEntryId.HasValue
                    ? repository.GetSale(loadSalesEntryEvent.SalesEntryId.Value)
                    : new VehicleSale { StoreId = loadSalesEntryEvent.StoreId, SaleDate = DateTime.Today, SaleType = "New" };
                // StoreName always comes from the event, while the staff below come from
                // Sale.StoreId, so a loaded sale shows its own stored store's people even if the
                // event names another store.
                StoreName = loadSalesEntryEvent.StoreName;
                var employees = new EmployeeRepository();
                // One query serves both lists, split by its flag: false fills Salespeople and true
                // fills FinanceManagers.
                Salespeople = employees.GetSalesStaff(Sale.StoreId, false);
                FinanceManagers = employees.GetSalesStaff(Sale.StoreId, true);
            }
            catch (Exception ex)
            {
                // A failure part way leaves whatever was already set, for example a new Sale still
                // paired with the previous store's staff lists.
                messages.Show(string.Format(Resources.SalesEntryLoadingErrorMessage, ex.Message));
            }
            // Raised whether or not loading failed, so bound views refresh either way.
            OnPropertyChanged();
        }

        /// <summary>
        /// Inserts or updates the sale; a sale needs its salesperson.
        /// </summary>
        public bool Save()
        {
            // The null-conditional also covers a view model with no sale loaded: a null Sale gives
            // a null id and the same alert, so the repository is never called with nothing to
            // write.
            if (Sale?.SalespersonId == null)
            {
                messages.Show(Resources.SalesAssociatedEmployeeMissingAlertMessage);
                return false;
            }
            try
            {
                repository.Save(Sale);
                messages.Show(Resources.SalesEntrySavingSuccessfulMessage);
                OnPropertyChanged(nameof(Sale));
                return true;
            }
            catch (Exception ex)
            {
                messages.Show(string.Format(Resources.SalesEntrySavingErrorMessage, ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Deletes the sale once the user confirms; a sale stored with a date before the current month only by an Administrator.
        /// </summary>
        public bool Delete()
        {
            // This is midnight on the first of the current month. A sale dated any day of the
            // previous month falls before it and needs an Administrator to delete; one dated on
            // the first itself does not.
            var firstOfMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DateTime saleDate;
            try
            {
                // An unsaved sale (Id 0) is judged by its date in memory, a stored one by the date
                // read back from the repository, so changing the date in the window cannot move a
                // stored sale past the check.
                saleDate = Sale.Id == 0 ? Sale.SaleDate : repository.GetSale(Sale.Id).SaleDate;
            }
            catch (Exception ex)
            {
                messages.Show(string.Format(Resources.SalesEntryLoadingErrorMessage, ex.Message));
                return false;
            }
            // With nobody signed in, the ?. gives null, which is not true, so an old sale is
            // refused exactly as for a user without the role.
            if (saleDate < firstOfMonth && ApplicationSession.LoggedInUser?.HasRole("Administrator") != true)
            {
                messages.Show(Resources.SalesEntryDeletingErrorMessage);
                return false;
            }
            // Any answer but Yes stops quietly, with no message.
            if (messages.Show(Resources.SalesEntryDeletionConfirmationMessage, buttons: MessageBoxButtons.YesNo) != DialogResult.Yes)
                return false;
            try
            {
                repository.Delete(Sale.Id);
            }
            catch (Exception ex)
            {
                messages.Show(string.Format(Resources.SalesEntrySavingErrorMessage, ex.Message));
                return false;
            }
            messages.Show(Resources.SalesEntryDeletionSuccessfulMessage);
            return true;
        }
    }
}
