/*
 * Covers the vehicle sales sheet and its entry and alert view models. The list loads by store and
 * dates, bad dates bring a message, and the edit and alert buttons publish events for the sale
 * under the active cell. The view models come from EvrinixContainer and are loaded by publishing
 * LoadSalesEntryEvent or LoadSalesAlertEvent, or by calling Load. Confirmations are answered
 * through RadarSession.Messages.Answer, set to Yes only around a delete and then put back to No.
 */
using System;
using System.Linq;
using Cydevex_Dalverex_Common;
using Evrinix_Common.Infrastructure;
using Xunit;
using static Radar.Tests.RadarSession;
using ZenleZo.Common;
using ZenleZo.DAL;
using ZenleZo.Properties;
using ZenleZo.SalesManagement;

namespace Radar.Tests
{
    public class VehicleSalesTests
    {
        [Fact]
        public void LoadDataListsTheChosenStoresSalesInTheDateRangeOnly()
        {
            var store = RadarSession.NewStore();
            var other = RadarSession.NewStore();
            var day = RadarSession.NewDay();
            int seller = RadarSession.NewEmployee(store.Id, "Sam Seller");
            int first = RadarSession.NewSale(store.Id, day, seller, null, 1000, 250);
            int last = RadarSession.NewSale(store.Id, day.AddDays(2), seller, null, 500, 0, "Used");
            // Day+3 is past the end date and the other store is not chosen, so neither sale may be
            // listed.
            RadarSession.NewSale(store.Id, day.AddDays(3), seller);
            RadarSession.NewSale(other.Id, day.AddDays(1), null);

            RadarSession.Run("type txtStartDate " + Date(day), "type txtEndDate " + Date(day.AddDays(2)), "choose ddVhMgmtStores " + store.Name, "click btnLoadSalesList");

            var rows = RadarSession.Rows(GlobalAssets.VehicleSalesListObject);
            Assert.Equal(new[] { first.ToString(), last.ToString() }, rows.Select(r => r.Split('|')[0].Trim()));
            // The stock number is S plus the date as year-month-day, built by NewSale's SQL. The
            // FI manager cell is empty, and the total is 1000 + 250 = 1250.
            Assert.Equal(first + " | " + Date(day) + " | S" + day.ToString("yyyy-MM-dd") + " | Customer | New | Sam Seller |  | 1000.00 | 250.00 | 1250.00", rows[0]);
        }

        [Fact]
        public void EmptyOrInvalidDatesBringTheDatesMessageAndLoadNothing()
        {
            // An empty start date brings the dates message.
            RadarSession.Run("type txtStartDate ", "type txtEndDate 01/02/2030", "click btnLoadSalesList");
            Assert.Equal(Resources.VehicleSalesFiGpTotalCustomInvalidInputErrorMessage, RadarSession.Messages.Last);

            // Cleared so that Last below can only come from the manager report, where a year-first
            // date is refused the same way.
            RadarSession.Messages.Shown.Clear();
            RadarSession.Run("type txtMgrRptStartDate 2030-01-01", "type txtMgrRptEndDate 01/02/2030", "click btnLoadManagerReport");
            Assert.Equal(Resources.VehicleSalesFiGpTotalCustomInvalidInputErrorMessage, RadarSession.Messages.Last);
        }

        [Fact]
        public void EditSelectedSaleLaunchesTheEntryForTheRowOfTheActiveCellAndTheViewModelLoadsIt()
        {
            var store = RadarSession.NewStore();
            var day = RadarSession.NewDay();
            int seller = RadarSession.NewEmployee(store.Id, "Sue Seller");
            int manager = RadarSession.NewEmployee(store.Id, "Fred Finance", isFiManager: true);
            RadarSession.NewSale(store.Id, day, seller);
            int second = RadarSession.NewSale(store.Id, day, seller, manager, 900);
            RadarSession.Run("sheet wsData_Vehicle_Sales", "type txtStartDate " + Date(day), "type txtEndDate " + Date(day), "choose ddVhMgmtStores " + store.Name, "click btnLoadSalesList");

            var aggregator = EvrinixContainer.Get<IEventAggregator>();
            LaunchVehicleSalesUIEvent launched = null;
            LaunchVehicleAlertsUIEvent alertsLaunched = null;
            aggregator.Subscribe<LaunchVehicleSalesUIEvent>(e => launched = e);
            aggregator.Subscribe<LaunchVehicleAlertsUIEvent>(e => alertsLaunched = e);

            // Row 20 holds no sale, so no edit event is published.
            RadarSession.Run("select 20 1", "click btnEditSelectedSale");
            Assert.Null(launched);

            // Row 3 falls on the second sale, and both the edit and the alerts buttons publish its
            // id.
            RadarSession.Run("select 3 4", "click btnEditSelectedSale", "click btnAlerts");
            Assert.Equal(second, launched.SelectedVehicleSalesEntryId);
            Assert.Equal(store.Id, launched.SelectedStoreId);
            Assert.Equal(second, alertsLaunched.SelectedVehicleSalesEntryId);

            var viewModel = EvrinixContainer.Get<VehicleSalesEntryViewModel>();
            // Publishing the load event fills the container's view model. Sue is not an FI manager
            // and Fred is, so each list holds just one of them.
            aggregator.Publish(new LoadSalesEntryEvent { SalesEntryId = launched.SelectedVehicleSalesEntryId, StoreId = launched.SelectedStoreId, StoreName = launched.SelectedStoreName });
            Assert.Equal(900m, viewModel.Sale.FrontGp);
            Assert.Equal(new[] { "Sue Seller" }, viewModel.Salespeople.Select(p => p.Name));
            Assert.Equal(new[] { "Fred Finance" }, viewModel.FinanceManagers.Select(p => p.Name));
        }

        [Fact]
        public void ANewSaleIsSavedEditedAndDeletedThroughTheViewModel()
        {
            var store = RadarSession.NewStore();
            int seller = RadarSession.NewEmployee(store.Id, "Nia New");
            var viewModel = EvrinixContainer.Get<VehicleSalesEntryViewModel>();
            // With no sale id, the view model starts a new sale for the store.
            EvrinixContainer.Get<IEventAggregator>().Publish(new LoadSalesEntryEvent { StoreId = store.Id, StoreName = store.Name });

            viewModel.Sale.StockNumber = "N100";
            // Saving without a salesperson fails with the missing-employee message.
            Assert.False(viewModel.Save());
            Assert.Equal(Resources.SalesAssociatedEmployeeMissingAlertMessage, RadarSession.Messages.Last);

            viewModel.Sale.SalespersonId = seller;
            viewModel.Sale.FrontGp = 1200;
            Assert.True(viewModel.Save());
            viewModel.Sale.FrontGp = 1300;
            // The second save updates the same sale, so the stored front GP is 1300.
            Assert.True(viewModel.Save());
            Assert.Equal(1300m, new VehicleSalesRepository().GetSale(viewModel.Sale.Id).FrontGp);

            // With the recorded answer No, the confirmation is declined and nothing is deleted.
            Assert.False(viewModel.Delete());
            RadarSession.Messages.Answer = System.Windows.Forms.DialogResult.Yes;
            Assert.True(viewModel.Delete());
            RadarSession.Messages.Answer = System.Windows.Forms.DialogResult.No;
            Assert.Equal(0L, RadarDatabase.Scalar("SELECT COUNT(*) FROM vehicle_sales WHERE id = @p0", viewModel.Sale.Id));
            // Once deleted, the sale can't be loaded again, so a further delete fails with the
            // loading message, matched only up to its placeholder.
            Assert.False(viewModel.Delete());
            Assert.StartsWith(string.Format(Resources.SalesEntryLoadingErrorMessage, ""), RadarSession.Messages.Last);
        }

        [Fact]
        public void ASaleBeforeTheCurrentMonthIsDeletedOnlyByAnAdministrator()
        {
            var store = RadarSession.NewStore();
            // Last day of the previous month.
            var lastMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
            int saleId = RadarSession.NewSale(store.Id, lastMonth, RadarSession.NewEmployee(store.Id, "Old Seller"));
            var viewModel = EvrinixContainer.Get<VehicleSalesEntryViewModel>();
            viewModel.Load(new LoadSalesEntryEvent { SalesEntryId = saleId, StoreId = store.Id });

            RadarSession.Host.OnUiThread(() => ApplicationSession.LogIn("online", "online"));
            // Putting today's date on the loaded sale does not lift the restriction for the online
            // user.
            viewModel.Sale.SaleDate = DateTime.Today;
            Assert.False(viewModel.Delete());
            Assert.Equal(Resources.SalesEntryDeletingErrorMessage, RadarSession.Messages.Last);

            RadarSession.Host.OnUiThread(() => ApplicationSession.LogIn("admin", "admin"));
            RadarSession.Messages.Answer = System.Windows.Forms.DialogResult.Yes;
            // Admin, with the answer Yes, deletes the same sale.
            Assert.True(viewModel.Delete());
            RadarSession.Messages.Answer = System.Windows.Forms.DialogResult.No;
        }

        [Fact]
        public void AnAlertIsAddedAndListedForItsSale()
        {
            var store = RadarSession.NewStore();
            int saleId = RadarSession.NewSale(store.Id, RadarSession.NewDay());
            var viewModel = EvrinixContainer.Get<VehicleSalesAlertViewModel>();
            EvrinixContainer.Get<IEventAggregator>().Publish(new LoadSalesAlertEvent { SalesEntryId = saleId });
            // A new sale starts with no alerts.
            Assert.Empty(viewModel.Alerts);

            viewModel.NewMessage = "Missing signature";
            viewModel.AddAlert();

            Assert.Equal(new[] { "Missing signature" }, viewModel.Alerts.Select(a => a.Message));
            // Added alerts take the type Sales.
            Assert.Equal("Sales", viewModel.Alerts[0].AlertType);
        }
    }
}
