/*
 * Exercises the Radar workbook's daily sales sheet and its department leaderboard. AddDaily writes
 * rows straight into daily_sales, RadarSession.Run drives the ribbon through host commands, and
 * RadarSession.Rows reads the rendered tables back. Each test makes its own store and far-off day,
 * so only its own figures sit under that store and date. Expected rows list a table's cells in
 * column order joined by " | ", empty where the figure is null.
 */
using System;
using System.Linq;
using Xunit;
using static Radar.Tests.RadarSession;
using ZenleZo.Common;
using Excel = Microsoft.Office.Interop.Excel;

namespace Radar.Tests
{
    public class DailySalesTests
    {
        /// <summary>
        /// Inserts one daily_sales row, looking up the department id by its code. Gross profit is
        /// always half the sales and items is always 1, so 80 in sales shows as 80.00, 40.00 and 1.
        /// A null employee id makes the row the department's unassigned figures. Billed hours stay
        /// null unless given.
        /// </summary>
        private static void AddDaily(int storeId, string code, int? employeeId, DateTime date, decimal sales, decimal? billed = null)
        {
            RadarSession.Insert("INSERT INTO daily_sales (store_id, department_id, employee_id, sale_date, sales, gross_profit, items, billed_hours) " +
                "VALUES (@p0, (SELECT id FROM departments WHERE code = @p1), @p2, @p3, @p4, @p4 / 2, 1, @p5)", storeId, code, employeeId, date, sales, billed);
        }

        [Fact]
        public void LoadListsTheDepartmentsActiveEmployeesAndTheUnassignedRowWithTheDaysFigures()
        {
            var store = RadarSession.NewStore();
            var day = RadarSession.NewDay();
            int amy = RadarSession.NewEmployee(store.Id, "Amy", departmentCode: "GM");
            int ben = RadarSession.NewEmployee(store.Id, "Ben", departmentCode: "GM");
            // An inactive employee in the chosen department and an active one in another
            // department; neither may appear in the list.
            RadarSession.NewEmployee(store.Id, "Gone", departmentCode: "GM", active: false);
            RadarSession.NewEmployee(store.Id, "Olly", departmentCode: "OL");
            AddDaily(store.Id, "GM", ben, day, 80);
            // Ben's figures on the next day must not leak into the chosen day's row.
            AddDaily(store.Id, "GM", ben, day.AddDays(1), 999);

            // The list fills on choosing the store, with no load click. Amy has nothing for the
            // day, so her cells stay empty, as do the Unassigned row's.
            RadarSession.Run("type txtDsDate " + Date(day), "choose ddDailySalesDepartments General Merchandise", "choose ddDailSalesStores " + store.Name);

            Assert.Equal(new[] { amy + " | Amy |  |  | ", ben + " | Ben | 80.00 | 40.00 | 1", " | Unassigned |  |  | " }, RadarSession.Rows(GlobalAssets.DailySalesListObject));
            Assert.Equal("Employee ID | Employee | Sales | Gross Profit | Items", string.Join(" | ", GlobalAssets.DailySalesListObject.ReadTable().Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName)));
        }

        [Fact]
        public void FiguresTypedIntoTheSheetAreSubmittedAndReplaceTheDaysFigures()
        {
            var store = RadarSession.NewStore();
            var day = RadarSession.NewDay();
            int tia = RadarSession.NewEmployee(store.Id, "Tia", departmentCode: "TCH");
            int gone = RadarSession.NewEmployee(store.Id, "Gone", departmentCode: "TCH", active: false);
            // Unassigned hours of 3 and hours for an inactive employee. Only the first is listed,
            // and the second must come through the save untouched.
            AddDaily(store.Id, "TCH", null, day, 0, 3);
            AddDaily(store.Id, "TCH", gone, day, 0, 5);

            RadarSession.Run("sheet wsData_DailySales", "type txtDsDate " + Date(day), "choose ddDailSalesStores " + store.Name,
                             "choose ddDailySalesDepartments Technician", "click btnLoadDailySalesEntries");
            Assert.Equal(new[] { tia + " | Tia |  | ", " | Unassigned | 3.00 | " }, RadarSession.Rows(GlobalAssets.DailySalesListObject));

            // Sheet row 2 is Tia and row 3 is Unassigned, as the assertions below show. Clearing
            // Unassigned's cell and saving replaces the day's figures with what the sheet holds.
            RadarSession.Run("cell 2 3 7.5", "cell 2 4 8", "cell 3 3 ", "click btnSaveDailySalesEntries", "click btnLoadDailySalesEntries");

            Assert.Equal(new[] { tia + " | Tia | 7.50 | 8.00", " | Unassigned |  | " }, RadarSession.Rows(GlobalAssets.DailySalesListObject));
            // Two rows remain, Tia's new one and the inactive employee's, so the cleared
            // unassigned row was removed rather than kept empty.
            Assert.Equal(2L, ZenleZo.DAL.RadarDatabase.Scalar("SELECT COUNT(*) FROM daily_sales WHERE store_id = @p0", store.Id));
            Assert.Equal(5m, ZenleZo.DAL.RadarDatabase.Scalar("SELECT billed_hours FROM daily_sales WHERE employee_id = @p0", gone));
        }

        [Fact]
        public void TheLeaderboardRanksEachDepartmentThisYearAndTheSameRangeLastYearAndShowsTheChosenDepartment()
        {
            var store = RadarSession.NewStore();
            var day = RadarSession.NewDay();
            int amy = RadarSession.NewEmployee(store.Id, "Amy", departmentCode: "GM");
            int ben = RadarSession.NewEmployee(store.Id, "Ben", departmentCode: "GM");
            int tia = RadarSession.NewEmployee(store.Id, "Tia", departmentCode: "TCH");
            AddDaily(store.Id, "GM", amy, day, 100);
            AddDaily(store.Id, "GM", ben, day.AddDays(1), 300);
            AddDaily(store.Id, "GM", null, day, 50);
            AddDaily(store.Id, "GM", amy, day.AddYears(-1), 70);
            // Two days after last year's date, outside the same two-day range last year, so 9999
            // must not reach the previous-year table.
            AddDaily(store.Id, "GM", amy, day.AddYears(-1).AddDays(2), 9999);
            AddDaily(store.Id, "TCH", tia, day, 0, 6);

            // The range is day to day+1. Ben's 300 on day+1 ranks above Amy's 100 on day, each
            // with half as gross profit.
            RadarSession.Run("type txtLbStartDate " + Date(day), "type txtLbEndDate " + Date(day.AddDays(1)), "click btnLbLoadReport");

            var lists = GlobalAssets.LeaderboardListObjects;
            var gm = LeaderboardDepartment.GeneralMerchandise;
            Assert.Equal(new[] { "1 | Ben | " + store.Name + " | 300.00 | 150.00 | 1", "2 | Amy | " + store.Name + " | 100.00 | 50.00 | 1" },
                         RadarSession.Rows(lists[gm, LeaderboardSalespersonType.Assigned, LeaderboardYearType.CurrentYear]));
            Assert.Equal(new[] { "1 | " + store.Name + " | 50.00 | 25.00 | 1" }, RadarSession.Rows(lists[gm, LeaderboardSalespersonType.UnAssigned, LeaderboardYearType.CurrentYear]));
            Assert.Equal(new[] { "1 | Amy | " + store.Name + " | 70.00 | 35.00 | 1" }, RadarSession.Rows(lists[gm, LeaderboardSalespersonType.Assigned, LeaderboardYearType.PreviousYear]));
            Assert.Equal(new[] { "1 | Tia | " + store.Name + " | 6.00 | 0" }, RadarSession.Rows(lists[LeaderboardDepartment.Technician, LeaderboardSalespersonType.Assigned, LeaderboardYearType.CurrentYear]));
            Assert.Contains(store.Name + " | Amy", RadarSession.Rows(lists[gm, LeaderboardReportType.Roster]));

            RadarSession.Run("choose ddLeaderboardDepartments Technician");
            var sheet = GlobalAssets.DailySalesLeaderboardWorksheet;
            // A table counts as hidden when the sheet row of its first row, read at column 1, is
            // hidden.
            Func<Excel.ListObject, bool> hidden = lo => (bool)((Excel.Range)sheet.Cells[lo.Range.Row, 1]).EntireRow.Hidden;
            Assert.True(hidden(lists[gm, LeaderboardReportType.Roster]));
            Assert.False(hidden(lists[LeaderboardDepartment.Technician, LeaderboardReportType.Roster]));
        }
    }
}
