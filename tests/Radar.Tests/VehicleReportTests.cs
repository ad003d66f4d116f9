/*
 * Builds sales on a store's own far-off day and checks four vehicle reports loaded from the
 * ribbon. These are the manager report's sales and finance tables, the sales leaderboard with its
 * per-store table, the GP detail list, and the finance leaderboard. Expected rows are the table's
 * cells joined by " | ", money with two decimals, summed per person or store over the chosen
 * dates.
 */
using System;
using System.Linq;
using Xunit;
using static Radar.Tests.RadarSession;
using ZenleZo.Common;

namespace Radar.Tests
{
    public class VehicleReportTests
    {
        [Fact]
        public void ManagerReportSumsEachSalespersonAndFinanceManagerIncludingOneWithNoUnits()
        {
            var store = RadarSession.NewStore();
            var day = RadarSession.NewDay();
            int ann = RadarSession.NewEmployee(store.Id, "Ann");
            int fin = RadarSession.NewEmployee(store.Id, "Fin", isFiManager: true);
            // An active finance manager with no sales still gets a row of zeros. An inactive one
            // with no sales gets none, while an inactive one with a sale is listed.
            RadarSession.NewEmployee(store.Id, "Idle", isFiManager: true);
            RadarSession.NewEmployee(store.Id, "Gone", isFiManager: true, active: false);
            int left = RadarSession.NewEmployee(store.Id, "Left", isFiManager: true, active: false);
            RadarSession.NewSale(store.Id, day, ann, fin, 1000, 300);
            RadarSession.NewSale(store.Id, day, ann, fin, 500, 100, "Used");
            // This sale has no salesperson, so it adds nothing to the sales table, but it counts
            // for Left.
            RadarSession.NewSale(store.Id, day, null, left, 0, 50);

            RadarSession.Run("type txtMgrRptStartDate " + Date(day), "type txtMgrRptEndDate " + Date(day), "click btnLoadManagerReport");

            // Ann has 2 units, 1 new and 1 used. Front GP is 1000 + 500 = 1500, finance GP 300 +
            // 100 = 400, total 1900.
            Assert.Equal(new[] { store.Name + " | Ann | 2 | 1 | 1 | 1500.00 | 400.00 | 1900.00" }, RadarSession.Rows(GlobalAssets.ConsolidatedSalesListObject));
            // Filtered to this store because managers with no units in the range are listed too,
            // and other stores' managers would add rows.
            var finance = RadarSession.Rows(GlobalAssets.ConsolidatedFinanceListObject).Where(r => r.StartsWith(store.Name)).ToList();
            // Fin has 2 units and 400 finance GP, 200 per unit.
            Assert.Equal(new[] { store.Name + " | Fin | 2 | 400.00 | 200.00", store.Name + " | Idle | 0 | 0 | 0", store.Name + " | Left | 1 | 50.00 | 50.00" }, finance);
        }

        [Fact]
        public void SalesLeaderboardRanksByUnitsThenTotalGpWithTiesSharingARank()
        {
            var north = RadarSession.NewStore();
            var south = RadarSession.NewStore();
            var day = RadarSession.NewDay();
            int ann = RadarSession.NewEmployee(north.Id, "Ann");
            int bob = RadarSession.NewEmployee(south.Id, "Bob");
            int cal = RadarSession.NewEmployee(south.Id, "Cal");
            int dee = RadarSession.NewEmployee(south.Id, "Dee");
            RadarSession.NewSale(north.Id, day, ann, null, 100);
            RadarSession.NewSale(south.Id, day, bob, null, 900);
            RadarSession.NewSale(south.Id, day, bob, null, 100);
            RadarSession.NewSale(south.Id, day, cal, null, 900);
            RadarSession.NewSale(south.Id, day, dee, null, 900);

            RadarSession.Run("type txtVhLbStartDate " + Date(day), "type txtVhLbEndDate " + Date(day), "click btnVhLbLoadReport");

            // Bob ranks first on units (2). Cal and Dee tie on 1 unit and 900 GP and share rank 2;
            // Ann follows at rank 4, not 3.
            Assert.Equal(new[]
            {
                "1 | Bob | " + south.Name + " | 2 | 1000.00",
                "2 | Cal | " + south.Name + " | 1 | 900.00",
                "2 | Dee | " + south.Name + " | 1 | 900.00",
                "4 | Ann | " + north.Name + " | 1 | 100.00",
            }, RadarSession.Rows(GlobalAssets.LeaderboardSalespersonsListObject));
            // Per-store totals: south has 4 units and 900 + 100 + 900 + 900 = 2800. Rows are
            // compared sorted, since the table's order is not checked.
            Assert.Equal(new[] { north.Name + " | 1 | 100.00", south.Name + " | 4 | 2800.00" }.OrderBy(r => r), RadarSession.Rows(GlobalAssets.LeaderboardMasterListObject).OrderBy(r => r));
        }

        [Fact]
        public void GpDetailsListsTheStoresSalesOfTheChosenTypeFromTheFirstToTheLastDay()
        {
            var store = RadarSession.NewStore();
            var day = RadarSession.NewDay();
            int firstNew = RadarSession.NewSale(store.Id, day, null, null, 100);
            RadarSession.NewSale(store.Id, day.AddDays(1), null, null, 100, 0, "Used");
            int lastNew = RadarSession.NewSale(store.Id, day.AddDays(2), null, null, 100);
            RadarSession.NewSale(store.Id, day.AddDays(-1), null, null, 100);
            RadarSession.NewSale(store.Id, day.AddDays(3), null, null, 100);

            // Range day to day+2 with type New, so the used sale on day+1 and the sales on day-1
            // and day+3 are left out.
            RadarSession.Run("type txtGpDtlsStartDate " + Date(day), "type txtGpDtlsEndDate " + Date(day.AddDays(2)), "choose ddGpDtlStores " + store.Name,
                             "choose ddTypeOfSale New", "click btnGpDtlsLoadSales");
            // The first cell of each row is the sale id.
            Assert.Equal(new[] { firstNew.ToString(), lastNew.ToString() }, RadarSession.Rows(GlobalAssets.GpDetailListObject).Select(r => r.Split('|')[0].Trim()));

            RadarSession.Run("choose ddTypeOfSale All", "click btnGpDtlsLoadSales");
            // With All, the used sale joins the two new ones.
            Assert.Equal(3, RadarSession.Rows(GlobalAssets.GpDetailListObject).Count);
        }

        [Fact]
        public void FinanceLeaderboardRanksTheManagersByFinanceGp()
        {
            var store = RadarSession.NewStore();
            var day = RadarSession.NewDay();
            int fay = RadarSession.NewEmployee(store.Id, "Fay", isFiManager: true);
            int gus = RadarSession.NewEmployee(store.Id, "Gus", isFiManager: true);
            RadarSession.NewSale(store.Id, day, null, fay, 0, 300);
            RadarSession.NewSale(store.Id, day, null, gus, 0, 500);
            RadarSession.NewSale(store.Id, day, null, gus, 0, 100);

            RadarSession.Run("type txtFiLbStartDate " + Date(day), "type txtFiLbEndDate " + Date(day), "click btnFiLbLoadReport");

            // Gus has 500 + 100 = 600 over 2 units, 300 each, and ranks above Fay's 300.
            Assert.Equal(new[] { "1 | Gus | " + store.Name + " | 2 | 600.00 | 300.00", "2 | Fay | " + store.Name + " | 1 | 300.00 | 300.00" },
                         RadarSession.Rows(GlobalAssets.FinanceLeaderboardListObject));
        }
    }
}
