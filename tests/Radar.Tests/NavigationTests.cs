/*
 * Checks the ribbon: a navigation button's sheet and tab, the store, department and sale-type
 * lists filled when the ribbon loads, and the month/day/year text that RibbonDates writes and
 * reads.
 */
using System;
using System.Linq;
using Xunit;
using ZenleZo.Common;

namespace Radar.Tests
{
    public class NavigationTests
    {
        [Fact]
        public void ANavigationButtonActivatesItsSheetAndShowsItsTab()
        {
            var output = RadarSession.Run("sheet ws_Home", "click button7", "tabs");

            // The button activates the CIT sheet, and the tabs command then lists only that
            // sheet's tab.
            Assert.Same(GlobalAssets.CitWorksheet, RadarSession.Host.Application.ActiveSheet);
            Assert.Contains("tab tabCit", output);
            Assert.DoesNotContain("tab tabRadar", output);
        }

        [Fact]
        public void TheRibbonLoadFillsTheStoreAndDepartmentListsFromTheDatabase()
        {
            int storeId = RadarSession.NewStore().Id;

            var ribbon = RadarSession.Ribbon;
            foreach (var dropDown in new[] { ribbon.ddVhMgmtStores, ribbon.ddGpDtlStores, ribbon.ddDailSalesStores, ribbon.ddCitStores, ribbon.ddCommPayrollStores, ribbon.ddCommDdStores })
                Assert.Contains(dropDown.Items, i => (int)i.Tag == storeId);
            Assert.Equal(new[] { "GM", "OL", "POTC", "SRV", "TCH" }, ribbon.ddLeaderboardDepartments.Items.Select(i => (string)i.Tag));
            Assert.Equal(new[] { "All", "New", "Used" }, ribbon.ddTypeOfSale.Items.Select(i => i.Label));
        }

        [Fact]
        public void ACalendarDateIsWrittenInTheFormatTheReportsRead()
        {
            var box = RadarSession.Ribbon.txtMgrRptStartDate;
            RibbonDates.Write(box, new DateTime(2031, 2, 3));

            Assert.Equal("02/03/2031", box.Text);
            Assert.Equal(new DateTime(2031, 2, 3), RibbonDates.Read(box));
            // A year-first date does not parse, so Read gives null.
            box.Text = "2031-02-03";
            Assert.Null(RibbonDates.Read(box));
        }
    }
}
