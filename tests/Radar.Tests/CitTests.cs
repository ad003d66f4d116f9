/*
 * Exercises the CIT list on the ribbon and the CIT entry view model against the test database.
 * Each test makes its own store and day, shapes sales with Contract, drives the ribbon with
 * RadarSession.Run commands and reads the list back as pipe-separated rows. The expected ids show
 * how the two check boxes combine with the date range.
 */
using System;
using System.Linq;
using Cydevex_Dalverex_Common;
using Evrinix_Common.Infrastructure;
using Xunit;
using static Radar.Tests.RadarSession;
using ZenleZo.Common;
using ZenleZo.DAL;
using ZenleZo.SalesManagement;

namespace Radar.Tests
{
    public class CitTests
    {
        private static int Contract(int storeId, DateTime date, bool funded, bool titled, bool hasTrade = false, bool tradeTitled = false)
        {
            int id = RadarSession.NewSale(storeId, date);
            // Sets the tracking dates from the flags: funded 3 days after the sale, title 5 days
            // after, trade title 6 days after, each left NULL when its flag is false; has_trade is
            // written as given.
            RadarDatabase.Execute("UPDATE vehicle_sales SET funded_date = CASE WHEN @p1 THEN sale_date + 3 END, title_received_date = CASE WHEN @p2 THEN sale_date + 5 END, " +
                "has_trade = @p3, trade_title_received_date = CASE WHEN @p4 THEN sale_date + 6 END WHERE id = @p0", id, funded, titled, hasTrade, tradeTitled);
            return id;
        }

        /// <summary>
        /// A row's id is the first pipe-separated field, trimmed.
        /// </summary>
        private static string[] Ids() => RadarSession.Rows(GlobalAssets.CitListObject).Select(r => r.Split('|')[0].Trim()).ToArray();

        [Fact]
        public void LoadListsWhatTheCheckBoxesAndDatesSelect()
        {
            var store = RadarSession.NewStore();
            var day = RadarSession.NewDay();
            int open = Contract(store.Id, day, true, false);
            int complete = Contract(store.Id, day, true, true);
            int completeWithTrade = Contract(store.Id, day, true, true, true, true);
            int oldOpen = Contract(store.Id, day.AddDays(-30), false, false);
            int oldTradePending = Contract(store.Id, day.AddDays(-30), true, true, true, false);
            Contract(store.Id, day.AddDays(-30), true, true);

            RadarSession.Run("type txtCitStartDate " + Date(day), "type txtCitEndDate " + Date(day), "choose ddCitStores " + store.Name,
                             "check chkIncludeIncompleteContracts on", "check chkIncludeCompletedContracts off", "click btnLoadCitList");
            // With Include incomplete on, the two incomplete contracts from 30 days back are
            // listed even though they lie outside the range, ahead of the one inside it. The
            // complete old contract and the complete ones inside the range are left out.
            Assert.Equal(new[] { oldOpen, oldTradePending, open }.Select(i => i.ToString()), Ids());

            RadarSession.Run("check chkIncludeIncompleteContracts off", "click btnLoadCitList");
            // With both boxes off, only the contract inside the range that still lacks its title
            // remains.
            Assert.Equal(new[] { open.ToString() }, Ids());

            RadarSession.Run("check chkIncludeCompletedContracts on", "click btnLoadCitList");
            // Turning Completed on brings back the complete contracts inside the range, with and
            // without a trade, but nothing from outside it.
            Assert.Equal(new[] { open, complete, completeWithTrade }.Select(i => i.ToString()), Ids());
        }

        [Fact]
        public void TheViewDataSetPicksTheColumnsAndReloads()
        {
            var store = RadarSession.NewStore();
            var day = RadarSession.NewDay();
            int id = Contract(store.Id, day, true, false, true);
            RadarSession.Insert("INSERT INTO sales_alerts (vehicle_sale_id, alert_type, message) VALUES (@p0, 'Funding', 'Call bank')", id);

            // No load button is clicked: choosing a data set view itself reloads the list, and
            // both assertions rely on that.
            RadarSession.Run("type txtCitStartDate " + Date(day), "type txtCitEndDate " + Date(day), "choose ddCitStores " + store.Name,
                             "check chkIncludeIncompleteContracts off", "choose ddCitDataSetView CIT Accounting");
            // In the accounting view, the funded date (the sale day plus 3, as Contract set it)
            // follows the blank column, and then come 3 and 1.
            Assert.Equal(id + " | " + Date(day) + " | S" + day.ToString("yyyy-MM-dd") + " | Customer |  | " + Date(day.AddDays(3)) + " | 3 | 1", RadarSession.Rows(GlobalAssets.CitListObject).Single());

            RadarSession.Run("choose ddCitDataSetView CIT Tracking");
            // The tracking view shows Yes where the accounting view had the funded date, and
            // leaves the next column blank.
            Assert.Equal(id + " | " + Date(day) + " | S" + day.ToString("yyyy-MM-dd") + " | Customer |  | Yes |  | 1", RadarSession.Rows(GlobalAssets.CitListObject).Single());
        }

        [Fact]
        public void EditSelectedCitLaunchesTheEntryWhoseFieldsAndAlertsAreSavedFilteredAndResolved()
        {
            var store = RadarSession.NewStore();
            var day = RadarSession.NewDay();
            int id = Contract(store.Id, day, false, false);
            // wsData_Cit is activated first, so the later "select 2 3" lands on the loaded list,
            // whose row the edit button turns into the launched id.
            RadarSession.Run("sheet wsData_Cit", "type txtCitStartDate " + Date(day), "type txtCitEndDate " + Date(day), "choose ddCitStores " + store.Name,
                             "check chkIncludeIncompleteContracts off", "click btnLoadCitList");
            var aggregator = EvrinixContainer.Get<IEventAggregator>();
            LaunchCitEntryUIEvent launched = null;
            // This extra subscriber only records the launch event; the test then drives the view
            // model itself instead of a window.
            aggregator.Subscribe<LaunchCitEntryUIEvent>(e => launched = e);

            RadarSession.Run("select 2 3", "click btnEditCit");
            Assert.Equal(id, launched.CitSalesEntryId);
            Assert.True(launched.IsOriginCit);

            // Fetched before the publish because the assertions below read Sale from this
            // instance, so the event must load it.
            var viewModel = EvrinixContainer.Get<CitEntryViewModel>();
            aggregator.Publish(new LoadCitEntryEvent { CitSalesEntryId = launched.CitSalesEntryId, IsOriginCit = launched.IsOriginCit });
            viewModel.Sale.FundedDate = day.AddDays(1);
            viewModel.Sale.HasTrade = true;
            Assert.True(viewModel.Save());
            // Read back through a fresh repository to show that the funded date reached the
            // database.
            Assert.Equal(day.AddDays(1), new VehicleSalesRepository().GetSale(id).FundedDate);

            viewModel.NewAlertType = CitAlertFilterType.Titlework;
            viewModel.NewMessage = "Title missing";
            viewModel.AddAlert();
            viewModel.NewAlertType = CitAlertFilterType.Funding;
            viewModel.NewMessage = "Bank slow";
            viewModel.AddAlert();
            viewModel.Filter = CitAlertFilterType.Funding;
            // The Funding filter hides the Titlework alert added just before it.
            Assert.Equal(new[] { "Bank slow" }, viewModel.Alerts.Select(a => a.Message));

            viewModel.Filter = CitAlertFilterType.All;
            viewModel.ResolveAlert(viewModel.Alerts.First());
            // The first resolve runs while the message service gives its current answer, and both
            // alerts remain.
            Assert.Equal(2, viewModel.Alerts.Count);
            RadarSession.Messages.Answer = System.Windows.Forms.DialogResult.Yes;
            // With Yes answered, the first alert, "Title missing" (added first), is resolved,
            // leaving only "Bank slow". The answer is set back to No afterwards so that later
            // tests sharing the session don't get Yes.
            viewModel.ResolveAlert(viewModel.Alerts.First());
            RadarSession.Messages.Answer = System.Windows.Forms.DialogResult.No;
            Assert.Equal(new[] { "Bank slow" }, viewModel.Alerts.Select(a => a.Message));
        }
    }
}
