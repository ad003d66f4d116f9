/*
 * Fills vehicle_sales and daily_sales for a fresh store, logs a user in and presses refresh, then
 * reads each chart's value for that store by series name. Dates sit around the month's first day
 * and today, this year and last. Each figure therefore counts only rows inside month-to-date or
 * the same span last year. A second check reads which home sheet rows are hidden for the online
 * user as against admin, and when a section's picture is hidden.
 */
using System;
using System.Linq;
using Cydevex_Dalverex_Common;
using Microsoft.Office.Core;
using Xunit;
using ZenleZo.Common;
using Excel = Microsoft.Office.Interop.Excel;

namespace Radar.Tests
{
    public class DashboardTests
    {
        private static readonly DateTime today = DateTime.Today;
        private static readonly DateTime firstDay = new DateTime(today.Year, today.Month, 1);

        /// <summary>
        /// Finds the series by name and returns its value at the store's position among the series'
        /// category labels. A store missing from the chart gives index -1, and the array access
        /// then throws.
        /// </summary>
        private static object SeriesValue(Excel.ChartObject chart, string seriesName, string store)
        {
            var series = chart.Chart.SeriesCollection().Cast<Excel.Series>().First(s => s.Name == seriesName);
            int index = Array.IndexOf((object[])series.XValues, store);
            return ((object[])series.Values)[index];
        }

        /// <summary>
        /// Logs in on the host's UI thread with the user name as both name and password, clicks the
        /// refresh button and returns what the host printed.
        /// </summary>
        private static string Refresh(string user)
        {
            RadarSession.Host.OnUiThread(() => ApplicationSession.LogIn(user, user));
            return RadarSession.Run("click button8");
        }

        private static void AddSale(int storeId, DateTime date, decimal frontGp, decimal fiGp)
        {
            RadarSession.Insert("INSERT INTO vehicle_sales (store_id, sale_date, sale_type, front_gp, fi_gp) VALUES (@p0, @p1, 'New', @p2, @p3)", storeId, date, frontGp, fiGp);
        }

        private static void AddDaily(int storeId, string code, DateTime date, decimal? sales, decimal? grossProfit, int? items, decimal? billed = null, decimal? clocked = null)
        {
            RadarSession.Insert("INSERT INTO daily_sales (store_id, department_id, sale_date, sales, gross_profit, items, billed_hours, clocked_hours) " +
                "VALUES (@p0, (SELECT id FROM departments WHERE code = @p1), @p2, @p3, @p4, @p5, @p6, @p7)", storeId, code, date, sales, grossProfit, items, billed, clocked);
        }

        [Fact]
        public void RefreshAllDataRendersEachStoresCurrentAndPreviousYearFigures()
        {
            var newStore = RadarSession.NewStore();
            int storeId = newStore.Id;
            string store = newStore.Name;
            AddSale(storeId, firstDay, 1000, 300);
            AddSale(storeId, today, 500, 200);
            // Last day of the previous month, outside month-to-date.
            AddSale(storeId, firstDay.AddDays(-1), 9000, 9000);
            AddSale(storeId, firstDay.AddYears(-1), 700, 100);
            // One day past today's date last year, outside the previous-year month-to-date span.
            AddSale(storeId, today.AddYears(-1).AddDays(1), 9000, 9000);
            AddDaily(storeId, "GM", today, 200, 50, 4);
            AddDaily(storeId, "GM", today.AddYears(-1), 0, 0, 1);
            AddDaily(storeId, "TCH", today, null, null, null, 6, 8);

            Refresh("admin");

            // MTD units count the sales on the first and today (2); PY counts only the one on last
            // year's first (1).
            Assert.Equal(2m, SeriesValue(GlobalAssets.VehicleSalesUnitsSoldChart, "MTD Units", store));
            Assert.Equal(1m, SeriesValue(GlobalAssets.VehicleSalesUnitsSoldChart, "PY MTD Units", store));
            Assert.Equal(1500m, SeriesValue(GlobalAssets.VehicleSalesUnitGpChart, "MTD Unit GP", store));
            Assert.Equal(100m, SeriesValue(GlobalAssets.VehicleSalesFiGpChart, "PY MTD F&I GP", store));
            // Margin is gross profit over sales: 50 / 200 = 0.25. Last year's zero sales give 0
            // rather than failing. Efficiency is billed over clocked hours: 6 / 8 = 0.75.
            Assert.Equal(0.25m, SeriesValue(GlobalAssets.GmMarginChart, "MTD Margin", store));
            Assert.Equal(0m, SeriesValue(GlobalAssets.GmMarginChart, "PY MTD Margin", store));
            Assert.Equal(0.75m, SeriesValue(GlobalAssets.TechnicianChart, "Efficiency", store));
            Assert.Equal(0m, SeriesValue(GlobalAssets.PartsMarginChart, "MTD Margin", store));
            Assert.Equal(4m, SeriesValue(GlobalAssets.UnitsSoldChart, "GM", store));
            Assert.Equal("YOY Units Sold", GlobalAssets.VehicleSalesUnitsSoldChart.Chart.ChartTitle.Text);
        }

        [Fact]
        public void ASectionIsHiddenForAUserWithoutItsRoleOrByItsPicture()
        {
            Refresh("online");
            var sheet = GlobalAssets.HomeChartsWorksheet;
            // For the online user the sections at rows 50 and 81 are hidden, while those at rows
            // 40 and 71 stay shown.
            Assert.True((bool)((Excel.Range)sheet.Cells[50, 1]).EntireRow.Hidden);
            Assert.False((bool)((Excel.Range)sheet.Cells[40, 1]).EntireRow.Hidden);
            Assert.True((bool)((Excel.Range)sheet.Cells[81, 1]).EntireRow.Hidden);
            Assert.False((bool)((Excel.Range)sheet.Cells[71, 1]).EntireRow.Hidden);

            var picture = sheet.Shapes.Item("picVhSales");
            // Hiding the section's picture hides its rows even for admin. The finally block shows
            // the picture again so later tests see the section.
            picture.Visible = MsoTriState.msoFalse;
            try
            {
                Refresh("admin");
                Assert.True((bool)((Excel.Range)sheet.Cells[5, 1]).EntireRow.Hidden);
                Assert.False((bool)((Excel.Range)sheet.Cells[50, 1]).EntireRow.Hidden);
            }
            finally
            {
                picture.Visible = MsoTriState.msoTrue;
            }
        }
    }
}
