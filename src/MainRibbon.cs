/*
 * Connects an Excel workbook's ribbon to the data layer: it loads rows from repository classes
 * into worksheet tables with WriteTable, reads tables back with ReadTable for saves and printed
 * reports, renders the home dashboard charts and publishes events that open other screens. State
 * is shared through the static GlobalAssets (worksheets, list objects, charts), ApplicationSession
 * (the signed-in user) and the four picture fields that MapWorkbook sets. MainRibbon_Load fills
 * the store, department and sale-type drop-downs, then subscribes to sign-in changes, and signing
 * in refreshes the dashboard. MapWorkbook must run before RenderAnalyticsChartsAsync, because the
 * chart bands follow the pictures' visibility. Most load buttons first validate their date boxes
 * with TryReadDates and then run the repository call inside TryRun, so a failure becomes a message
 * and not an exception.
 */
using ZenleZo.Common;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Ribbon;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Cydevex_Dalverex_Common;
using Microsoft.Office.Interop.Excel;
using Evrinix_Common.Infrastructure;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using ZenleZo.DAL;
using ZenleZo.Properties;
using Excel = Microsoft.Office.Interop.Excel;

namespace ZenleZo
{
    public partial class MainRibbon : RibbonBase
    {
        /// <summary>
        /// Walks the dashboard from top to bottom, one band of sheet rows per section. Each band is
        /// unhidden and its charts are re-rendered, or the band is hidden and its charts are left
        /// as they were. Bands without a condition (Parts, and rows 59–69 at first) are always
        /// unhidden. Each await Task.Delay(10) suspends the method for about 10 ms between charts,
        /// so chart work is spread out and not done in one block.
        /// </summary>
        private async Task RenderAnalyticsChartsAsync()
        {
            // Visible is an MsoTriState and not a bool, so it is compared with msoTrue; the
            // picVhSales picture decides whether rows 3–12 are shown.
            if (picVhSales.Visible == MsoTriState.msoTrue)
            {
                // Column 1 only anchors the range; EntireRow widens it to the full rows 3 through
                // 12, so everything in the band, charts included, shows or hides together.
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[3, 1], GlobalAssets.HomeChartsWorksheet.Cells[12, 1]].EntireRow.Hidden = false;

                // columnNames starts with "Store", which is skipped when naming series, so the
                // series read from CySumUnits is named "MTD Units" and the series read from
                // PySumUnits is named "PY MTD Units".
                RenderAnalyticsChart(chart: GlobalAssets.VehicleSalesUnitsSoldChart,
                                     header: "YOY Units Sold",
                                     listObject: GlobalAssets.AnalyticsChartsVehicleSalesUnitsSoldListObject,
                                     columnNames: new List<string> { "Store", "MTD Units", "PY MTD Units" },
                                     seriesColumnNames: new List<string> { "CySumUnits", "PySumUnits" });

                await Task.Delay(10);

                RenderAnalyticsChart(chart: GlobalAssets.VehicleSalesUnitGpChart,
                                     header: "YOY Unit GP",
                                     listObject: GlobalAssets.AnalyticsChartsVehicleSalesUnitGrossProfitListObject,
                                     columnNames: new List<string> { "Store", "MTD Unit GP", "PY MTD Unit GP" },
                                     seriesColumnNames: new List<string> { "CySumGPTotal", "PySumGPTotal" });

                await Task.Delay(10);

                RenderAnalyticsChart(chart: GlobalAssets.VehicleSalesFiGpChart,
                                     header: "YOY F&I GP",
                                     listObject: GlobalAssets.AnalyticsChartsVehicleSalesUnitFIGrossProfitListObject,
                                     columnNames: new List<string> { "Store", "MTD F&I GP", "PY MTD F&I GP" },
                                     seriesColumnNames: new List<string> { "CySumFIGPTotal", "PySumFIGPTotal" });

                await Task.Delay(10);
            }
            else
            {
                // A hidden band is not re-rendered, so its charts keep the series from their last
                // render until the picture becomes visible again.
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[3, 1], GlobalAssets.HomeChartsWorksheet.Cells[12, 1]].EntireRow.Hidden = true;
            }

            // The picGm picture governs rows 13–23; the three charts below all read the same
            // inventory GM table and differ only in the column pair they plot.
            if (picGm.Visible == MsoTriState.msoTrue)
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[13, 1], GlobalAssets.HomeChartsWorksheet.Cells[23, 1]].EntireRow.Hidden = false;

                RenderAnalyticsChart(chart: GlobalAssets.GmSalesChart,
                                     header: "YOY GM Sales",
                                     listObject: GlobalAssets.AnalyticsChartsInventoryGMListObject,
                                     columnNames: new List<string> { "Store", "MTD Sales", "PY MTD Sales" },
                                     seriesColumnNames: new List<string> { "CySumNormalGM", "PySumNormalGM" });

                await Task.Delay(10);

                RenderAnalyticsChart(chart: GlobalAssets.GmGrossProfitChart,
                                     header: "YOY GM Gross Profit",
                                     listObject: GlobalAssets.AnalyticsChartsInventoryGMListObject,
                                     columnNames: new List<string> { "Store", "MTD GP", "PY MTD GP" },
                                     seriesColumnNames: new List<string> { "CySumGPGM", "PySumGPGM" });

                await Task.Delay(10);

                RenderAnalyticsChart(chart: GlobalAssets.GmMarginChart,
                                     header: "YOY GM Margin",
                                     listObject: GlobalAssets.AnalyticsChartsInventoryGMListObject,
                                     columnNames: new List<string> { "Store", "MTD Margin", "PY MTD Margin" },
                                     seriesColumnNames: new List<string> { "CyMarginGM", "PyMarginGM" });

                await Task.Delay(10);
            }
            else
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[13, 1], GlobalAssets.HomeChartsWorksheet.Cells[23, 1]].EntireRow.Hidden = true;
            }

            // The Parts band, rows 24–34, is shown and rendered on every call, whatever the
            // pictures or roles are.
            GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[24, 1], GlobalAssets.HomeChartsWorksheet.Cells[34, 1]].EntireRow.Hidden = false;

            RenderAnalyticsChart(chart: GlobalAssets.PartsSalesChart,
                                 header: "YOY Parts Sales",
                                 listObject: GlobalAssets.AnalyticsChartsInventoryPartsListObject,
                                 columnNames: new List<string> { "Store", "MTD Sales", "PY MTD Sales" },
                                 seriesColumnNames: new List<string> { "CySumNormalParts", "PySumNormalParts" });

            await Task.Delay(10);

            RenderAnalyticsChart(chart: GlobalAssets.PartsGrossProfitChart,
                                 header: "YOY Parts Gross Profit",
                                 listObject: GlobalAssets.AnalyticsChartsInventoryPartsListObject,
                                 columnNames: new List<string> { "Store", "MTD GP", "PY MTD GP" },
                                 seriesColumnNames: new List<string> { "CySumGPParts", "PySumGPParts" });

            await Task.Delay(10);

            RenderAnalyticsChart(chart: GlobalAssets.PartsMarginChart,
                                 header: "YOY Parts Margin",
                                 listObject: GlobalAssets.AnalyticsChartsInventoryPartsListObject,
                                 columnNames: new List<string> { "Store", "MTD Margin", "PY MTD Margin" },
                                 seriesColumnNames: new List<string> { "CyMarginParts", "PyMarginParts" });

            await Task.Delay(10);

            // This band, rows 36–46, follows the signed-in user's OnlineViewer role and not a
            // picture.
            if (ApplicationSession.LoggedInUser.HasRole("OnlineViewer"))
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[36, 1], GlobalAssets.HomeChartsWorksheet.Cells[46, 1]].EntireRow.Hidden = false;

                RenderAnalyticsChart(chart: GlobalAssets.OnlineSalesChart,
                                     header: "YOY Online Sales",
                                     listObject: GlobalAssets.AnalyticsChartsInventoryOnlineListObject,
                                     columnNames: new List<string> { "Store", "MTD Sales", "PY MTD Sales" },
                                     seriesColumnNames: new List<string> { "CySumNormalOnline", "PySumNormalOnline" });

                await Task.Delay(10);

                RenderAnalyticsChart(chart: GlobalAssets.OnlineGrossProfitChart,
                                     header: "YOY Online Gross Profit",
                                     listObject: GlobalAssets.AnalyticsChartsInventoryOnlineListObject,
                                     columnNames: new List<string> { "Store", "MTD GP", "PY MTD GP" },
                                     seriesColumnNames: new List<string> { "CySumGPOnline", "PySumGPOnline" });

                await Task.Delay(10);

                RenderAnalyticsChart(chart: GlobalAssets.OnlineMarginChart,
                                     header: "YOY Online Margin",
                                     listObject: GlobalAssets.AnalyticsChartsInventoryOnlineListObject,
                                     columnNames: new List<string> { "Store", "MTD Margin", "PY MTD Margin" },
                                     seriesColumnNames: new List<string> { "CyMarginOnline", "PyMarginOnline" });

                await Task.Delay(10);
            }
            else
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[36, 1], GlobalAssets.HomeChartsWorksheet.Cells[46, 1]].EntireRow.Hidden = true;
            }

            // The ServiceViewer role governs rows 48–57; this band has only two charts, labor and
            // parts.
            if (ApplicationSession.LoggedInUser.HasRole("ServiceViewer"))
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[48, 1], GlobalAssets.HomeChartsWorksheet.Cells[57, 1]].EntireRow.Hidden = false;

                RenderAnalyticsChart(chart: GlobalAssets.ServiceLaborChart,
                                     header: "YOY Service - Labor",
                                     listObject: GlobalAssets.AnalyticsChartsInventoryServiceListObject,
                                     columnNames: new List<string> { "Store", "MTD Labor", "PY Labor" },
                                     seriesColumnNames: new List<string> { "CySumLabor", "PySumLabor" });

                await Task.Delay(10);

                RenderAnalyticsChart(chart: GlobalAssets.ServicePartsChart,
                                     header: "YOY Service - Parts",
                                     listObject: GlobalAssets.AnalyticsChartsInventoryServiceListObject,
                                     columnNames: new List<string> { "Store", "MTD Parts", "PY Parts" },
                                     seriesColumnNames: new List<string> { "CySumParts", "PySumParts" });

                await Task.Delay(10);
            }
            else
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[48, 1], GlobalAssets.HomeChartsWorksheet.Cells[57, 1]].EntireRow.Hidden = true;
            }

            // Rows 59–69 are unhidden here first, and the else branch below hides them again when
            // neither picture is visible.
            GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[59, 1], GlobalAssets.HomeChartsWorksheet.Cells[69, 1]].EntireRow.Hidden = false;

            // The band is rendered when either picItemsSold or picTechnician is visible; both must
            // be hidden to hide it.
            if (picItemsSold.Visible == MsoTriState.msoTrue || picTechnician.Visible == MsoTriState.msoTrue)
            {
                // With seriesColumnNames null, the series columns default to the names after
                // "Store", so the technician table must have columns literally named "Billed
                // Hours", "Clocked Hours" and "Efficiency".
                RenderAnalyticsChart(chart: GlobalAssets.TechnicianChart,
                                     header: "Technician",
                                     listObject: GlobalAssets.AnalyticsChartsTechnicianListObject,
                                     columnNames: new List<string> { "Store", "Billed Hours", "Clocked Hours", "Efficiency" },
                                     seriesColumnNames: null);

                await Task.Delay(10);

                // Four series map by position: SumIOMGM is named "GM", SumIOMParts "Parts",
                // SumIOMOnline "Online" and SumIOMService "Service", so the two lists must stay in
                // the same order.
                RenderAnalyticsChart(chart: GlobalAssets.UnitsSoldChart,
                                     header: "MTD Unit Counts",
                                     listObject: GlobalAssets.AnalyticsChartsUnitsSoldListObject,
                                     columnNames: new List<string> { "Store", "GM", "Parts", "Online", "Service" },
                                     seriesColumnNames: new List<string> { "SumIOMGM", "SumIOMParts", "SumIOMOnline", "SumIOMService" });

                await Task.Delay(10);
            }
            else
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[59, 1], GlobalAssets.HomeChartsWorksheet.Cells[69, 1]].EntireRow.Hidden = true;
            }

            // The CITViewer role governs rows 72–81.
            if (ApplicationSession.LoggedInUser.HasRole("CITViewer"))
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[72, 1], GlobalAssets.HomeChartsWorksheet.Cells[81, 1]].EntireRow.Hidden = false;

                // This again takes its series columns from columnNames, so the CIT table's columns
                // must match these three labels exactly.
                RenderAnalyticsChart(chart: GlobalAssets.CitChart,
                                     header: "MTD CIT Counts",
                                     listObject: GlobalAssets.AnalyticsChartsCitListObject,
                                     columnNames: new List<string> { "Store", "Not Rcvd in Acct", "Total Alerts", "MTD Complete" },
                                     seriesColumnNames: null);

                await Task.Delay(10);
            }
            else
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[72, 1], GlobalAssets.HomeChartsWorksheet.Cells[81, 1]].EntireRow.Hidden = true;
            }
        }

        /// <summary>
        /// Maps a worksheet's internal name to the ribbon tab shown for it. The collection
        /// initializer calls Add, so a repeated constant would throw when the class is first used.
        /// Sheets missing from this map fall back to the Radar tab in ShowSheetTab.
        /// </summary>
        private static readonly Dictionary<string, RadarTab> sheetTabs = new Dictionary<string, RadarTab>
        {
            { Constants.VEHICLE_MANAGEMENT_WORKSHEET_INTERNAL_NAME, RadarTab.VehicleManagement },
            { Constants.VEHICLE_MANAGER_REPORT_WORKSHEET_INTERNAL_NAME, RadarTab.ManagerReport },
            { Constants.VEHICLE_SALES_LEADERBOARD_WORKSHEET_INTERNAL_NAME, RadarTab.VehicleLeaderboardReport },
            { Constants.VEHICLE_GP_DETAILS_WORKSHEET_INTERNAL_NAME, RadarTab.GpDetails },
            { Constants.VEHICLE_FINANCE_LEADERBOARD_WORKSHEET_INTERNAL_NAME, RadarTab.FinanceLeaderboardReport },
            { Constants.DAILY_SALES_UPDATE_WORKSHEET_INTERNAL_NAME, RadarTab.DailySales },
            { Constants.DAILY_SALES_LEADERBOARD_WORKSHEET_INTERNAL_NAME, RadarTab.Leaderboard },
            { Constants.CIT_WORKSHEET_INTERNAL_NAME, RadarTab.Cit },
            { Constants.COMMISSION_PAYROLL_WORKSHEET_INTERNAL_NAME, RadarTab.CommissionPayroll },
            { Constants.COMMISSION_DRILLDOWN_WORKSHEET_INTERNAL_NAME, RadarTab.CommissionDrilldown },
        };

        /// <summary>
        /// These four dashboard pictures drive which chart bands RenderAnalyticsChartsAsync
        /// renders; they stay null until MapWorkbook runs.
        /// </summary>
        private Excel.Shape picVhSales;
        private Excel.Shape picGm;
        private Excel.Shape picItemsSold;
        private Excel.Shape picTechnician;

        /// <summary>
        /// Resolved from the container on each access, so no message service is held by the ribbon
        /// itself.
        /// </summary>
        private RadarMessageService Messages => EvrinixContainer.Get<RadarMessageService>();

        /// <summary>
        /// Maps the Radar workbook's dashboard pictures and shows the Radar tab.
        /// </summary>
        internal void MapWorkbook()
        {
            // Each picture is looked up by its shape name on the home charts sheet, so the sheet
            // must hold shapes with exactly these four names.
            var shapes = GlobalAssets.HomeChartsWorksheet.Shapes;
            picVhSales = shapes.Item("picVhSales");
            picGm = shapes.Item("picGm");
            picItemsSold = shapes.Item("picItemsSold");
            picTechnician = shapes.Item("picTechnician");
            // After mapping, the ribbon opens on the Radar tab and every screen tab is hidden.
            ShowTab(RadarTab.Radar);
        }

        /// <summary>
        /// Shows the tab of the worksheet with the given internal name; a sheet with no tab of its own shows the Radar tab.
        /// </summary>
        internal void ShowSheetTab(string internalName)
        {
            // Any name not in sheetTabs, for example the home charts sheet, selects
            // RadarTab.Radar. A null name makes TryGetValue throw ArgumentNullException.
            ShowTab(sheetTabs.TryGetValue(internalName, out var radarTab) ? radarTab : RadarTab.Radar);
        }

        /// <summary>
        /// Shows the tab of the given screen and hides the other screen tabs.
        /// </summary>
        private void ShowTab(RadarTab radarTab)
        {
            // Built on each call because it refers to instance tab fields, which the static
            // sheetTabs map cannot hold.
            var tabs = new Dictionary<RadarTab, RibbonTab>
            {
                { RadarTab.Radar, tabRadar },
                { RadarTab.VehicleManagement, tabVehicleMgmt },
                { RadarTab.ManagerReport, tabManagerReport },
                { RadarTab.VehicleLeaderboardReport, tabVehicleLeaderboard },
                { RadarTab.GpDetails, tabGpDetails },
                { RadarTab.FinanceLeaderboardReport, tabFILeaderboard },
                { RadarTab.DailySales, tabDailySales },
                { RadarTab.Leaderboard, tabLeaderboard },
                { RadarTab.Cit, tabCit },
                { RadarTab.CommissionPayroll, tabCommissionPayroll },
                { RadarTab.CommissionDrilldown, tabCommissionDrilldown },
            };
            // Every tab in the map is assigned, so the one whose key equals radarTab becomes
            // visible and all the others are hidden in the same pass.
            foreach (var tab in tabs)
                tab.Value.Visible = tab.Key == radarTab;
        }

        /// <summary>
        /// Renders a dashboard chart from a table: the header as its title, the Store column as its categories
        /// and a series for each series column (by default the columns named after the first), named by columnNames.
        /// </summary>
        private void RenderAnalyticsChart(ChartObject chart, string header, Excel.ListObject listObject, List<string> columnNames, List<string> seriesColumnNames)
        {
            // The table must have a "Store" column and every series column by name; a missing
            // column makes the row indexers below throw.
            var table = listObject.ReadTable();
            // Example: for the technician chart, Skip(1) on {"Store", "Billed Hours", "Clocked
            // Hours", "Efficiency"} gives three series columns.
            var seriesColumns = seriesColumnNames ?? columnNames.Skip(1).ToList();
            // HasTitle is set first so the chart has a title object to take the text.
            chart.Chart.HasTitle = true;
            chart.Chart.ChartTitle.Text = header;
            // Store values are read once and reused as XValues for every series, so categories and
            // values line up by table row index.
            var stores = table.Rows.Cast<DataRow>().Select(r => r["Store"]).ToArray();

            // Always deleting item 1 until the count reaches zero clears the chart; deleting by
            // rising index would skip series as the remaining ones shift down.
            var seriesCollection = chart.Chart.SeriesCollection();
            while (seriesCollection.Count > 0)
                seriesCollection.Item(1).Delete();
            // Series i is named columnNames[i + 1], so columnNames needs at least one more entry
            // than seriesColumns; the units-sold chart has four series and five names.
            for (int i = 0; i < seriesColumns.Count; i++)
            {
                var series = seriesCollection.NewSeries();
                series.Name = columnNames[i + 1];
                series.XValues = stores;
                // Values come from the same row order as stores, so each value lands on its own
                // store's category.
                series.Values = table.Rows.Cast<DataRow>().Select(r => r[seriesColumns[i]]).ToArray();
            }
        }

        /// <summary>
        /// Fills a drop-down with items labelled and tagged as given.
        /// </summary>
        private void FillDropDown<T>(RibbonDropDown dropDown, IEnumerable<T> items, Func<T, string> label, Func<T, object> tag)
        {
            // Clearing first lets the same drop-down be refilled, for example on a store change,
            // without items piling up.
            dropDown.Items.Clear();
            foreach (var item in items)
            {
                // Ribbon items have to come from the ribbon's Factory; they are not constructed
                // directly.
                var dropDownItem = Factory.CreateRibbonDropDownItem();
                dropDownItem.Label = label(item);
                // Tag holds the id or code that callers read back later, through SelectedId or a
                // cast to string.
                dropDownItem.Tag = tag(item);
                dropDown.Items.Add(dropDownItem);
            }
        }

        /// <summary>
        /// Shows the Radar tab's groups beyond Access Mgmt only while a user is signed in, and refreshes the dashboard on sign-in.
        /// </summary>
        private async void ApplicationSession_LoggedInUserChanged(object sender, EventArgs e)
        {
            // group5 is skipped, so it stays visible whether or not a user is signed in; every
            // other Radar group is shown only while LoggedInUser is set.
            foreach (var group in tabRadar.Groups.Where(g => g != group5))
                group.Visible = ApplicationSession.LoggedInUser != null;
            // Sign-out skips the refresh, and so does sign-in before a workbook is mapped, because
            // the charts live on the workbook's home sheet.
            if (ApplicationSession.LoggedInUser != null && GlobalAssets.Workbook != null)
                await RefreshDashboardAsync();
        }

        /// <summary>
        /// Loads the dashboard's tables for all stores, month to date, and renders its charts.
        /// </summary>
        private async Task RefreshDashboardAsync()
        {
            try
            {
                // Loads today's dashboard tables; each DataTable is written to the home sheet list
                // object whose name equals its TableName, so every returned table name must match
                // a list object there.
                foreach (var table in new AnalyticsRepository().GetDashboard(DateTime.Today))
                    GlobalAssets.HomeChartsWorksheet.ListObjects[table.TableName].WriteTable(table);
            }
            catch (Exception)
            {
                // Any failure, a missing list object included, shows one message and skips
                // rendering; tables already written stay, and the charts keep their previous data.
                Messages.Show(Resources.AnalyticsLoadingErrorMessage);
                return;
            }
            // Charts are rendered only after every table is written, since each chart reads its
            // table back from the sheet.
            await RenderAnalyticsChartsAsync();
        }

        /// <summary>
        /// Reads a tab's Start Date and End Date boxes; tells the user when either is empty or holds no date.
        /// </summary>
        private bool TryReadDates(RibbonEditBox startDateBox, RibbonEditBox endDateBox, out DateTime startDate, out DateTime endDate)
        {
            // RibbonDates.Read yields a nullable date; null stands for an empty box or text that
            // is not a date.
            var start = RibbonDates.Read(startDateBox);
            // With no end box (single-date tabs such as Daily Sales), the end date is the start
            // date.
            var end = endDateBox == null ? start : RibbonDates.Read(endDateBox);
            // DateTime.MinValue only fills the out parameters when the method returns false;
            // callers use the dates only after a true result.
            startDate = start ?? DateTime.MinValue;
            endDate = end ?? DateTime.MinValue;
            if (start.HasValue && end.HasValue)
                return true;
            Messages.Show(Resources.VehicleSalesFiGpTotalCustomInvalidInputErrorMessage);
            return false;
        }

        /// <summary>
        /// Runs a load or a save; tells the user its error message with the failure when it fails.
        /// </summary>
        private bool TryRun(Action action, string errorMessage)
        {
            // The action may write several tables; if a later step throws, the earlier writes stay
            // on the sheet.
            try
            {
                action();
                return true;
            }
            catch (Exception ex)
            {
                // errorMessage is a format string whose {0} takes the exception's message.
                Messages.Show(string.Format(errorMessage, ex.Message));
                return false;
            }
        }

        /// <summary>
        /// The id (Tag) of a drop-down's chosen item.
        /// </summary>
        private static int SelectedId(RibbonDropDown dropDown)
        {
            // The drop-down must have a selected item; its Tag holds a store or employee id, which
            // Convert.ToInt32 turns into an int.
            return Convert.ToInt32(dropDown.SelectedItem.Tag);
        }

        /// <summary>
        /// The id in the first column of the table row that holds the active cell, or null when the active cell is outside the table's rows.
        /// </summary>
        private static int? SelectedRowId(Excel.ListObject listObject)
        {
            // DataBodyRange is null when the table has no data rows, and then no row can be
            // selected.
            var body = listObject.DataBodyRange;
            // Intersect returns null when the active cell lies outside the body, such as on the
            // header row or elsewhere on the sheet.
            var cell = body == null ? null : GlobalAssets.Application.Intersect(GlobalAssets.Application.ActiveCell, body);
            if (cell == null)
                return null;
            // The sheet row is turned into a row offset within the body: a body starting on sheet
            // row 5 with the active cell on row 8 reads row 4, column 1. An empty id cell converts
            // to 0.
            return Convert.ToInt32(((Excel.Range)body.Cells[cell.Row - body.Row + 1, 1]).Value2);
        }

        /// <summary>
        /// Sends the message through the container's event aggregator; whatever subscribes to that
        /// message type responds, for example by opening a dialog.
        /// </summary>
        private static void Publish<T>(T message)
        {
            EvrinixContainer.Get<IEventAggregator>().Publish(message);
        }

        /// <summary>
        /// Each leaderboard department: its department code, then the names of its roster and of its sales
        /// (current year assigned and unassigned, previous year assigned and unassigned).
        /// </summary>
        private static readonly Dictionary<LeaderboardDepartment, string[]> leaderboardNames = new Dictionary<LeaderboardDepartment, string[]>
        {
            { LeaderboardDepartment.GeneralMerchandise, new[] { "GM", Constants.LEADERBOARD_ROSTER_GM, Constants.LEADERBOARD_SALES_CURRENT_ASSIGNED_GM, Constants.LEADERBOARD_SALES_CURRENT_UNASSIGNED_GM, Constants.LEADERBOARD_SALES_PREVIOUS_ASSIGNED_GM, Constants.LEADERBOARD_SALES_PREVIOUS_UNASSIGNED_GM } },
            { LeaderboardDepartment.Online, new[] { "OL", Constants.LEADERBOARD_ROSTER_OL, Constants.LEADERBOARD_SALES_CURRENT_ASSIGNED_OL, Constants.LEADERBOARD_SALES_CURRENT_UNASSIGNED_OL, Constants.LEADERBOARD_SALES_PREVIOUS_ASSIGNED_OL, Constants.LEADERBOARD_SALES_PREVIOUS_UNASSIGNED_OL } },
            { LeaderboardDepartment.PartsOtc, new[] { "POTC", Constants.LEADERBOARD_ROSTER_POTC, Constants.LEADERBOARD_SALES_CURRENT_ASSIGNED_POTC, Constants.LEADERBOARD_SALES_CURRENT_UNASSIGNED_POTC, Constants.LEADERBOARD_SALES_PREVIOUS_ASSIGNED_POTC, Constants.LEADERBOARD_SALES_PREVIOUS_UNASSIGNED_POTC } },
            { LeaderboardDepartment.Service, new[] { "SRV", Constants.LEADERBOARD_ROSTER_SRV, Constants.LEADERBOARD_SALES_CURRENT_ASSIGNED_SRV, Constants.LEADERBOARD_SALES_CURRENT_UNASSIGNED_SRV, Constants.LEADERBOARD_SALES_PREVIOUS_ASSIGNED_SRV, Constants.LEADERBOARD_SALES_PREVIOUS_UNASSIGNED_SRV } },
            { LeaderboardDepartment.Technician, new[] { "TCH", Constants.LEADERBOARD_ROSTER_TCH, Constants.LEADERBOARD_SALES_CURRENT_ASSIGNED_TCH, Constants.LEADERBOARD_SALES_CURRENT_UNASSIGNED_TCH, Constants.LEADERBOARD_SALES_PREVIOUS_ASSIGNED_TCH, Constants.LEADERBOARD_SALES_PREVIOUS_UNASSIGNED_TCH } },
        };

        /// <summary>
        /// Shows the rows of the chosen leaderboard department's tables and hides those of the other departments.
        /// </summary>
        private void ShowLeaderboardDepartment()
        {
            // Every department's band is set on each call, so exactly the chosen department shows,
            // or none does when nothing is chosen.
            var sheet = GlobalAssets.DailySalesLeaderboardWorksheet;
            foreach (var department in leaderboardNames)
            {
                // Each department has five tables, its roster plus the four sales tables, and
                // their ranges together define the band to toggle.
                var ranges = new List<Excel.Range> { GlobalAssets.LeaderboardListObjects[department.Key, LeaderboardReportType.Roster].Range };
                foreach (var salespersonType in new[] { LeaderboardSalespersonType.Assigned, LeaderboardSalespersonType.UnAssigned })
                    foreach (var yearType in new[] { LeaderboardYearType.CurrentYear, LeaderboardYearType.PreviousYear })
                        ranges.Add(GlobalAssets.LeaderboardListObjects[department.Key, salespersonType, yearType].Range);
                // The band runs from the topmost table row to the last row of the lowest table, so
                // a roster on rows 10–20 and sales ending on row 60 toggle rows 10–60, gaps
                // included. The selected Tag is compared with the department code at index 0; with
                // no selection it is null and every department is hidden.
                sheet.Range[sheet.Cells[ranges.Min(r => r.Row), 1], sheet.Cells[ranges.Max(r => r.Row + r.Rows.Count - 1), 1]].EntireRow.Hidden =
                    (string)ddLeaderboardDepartments.SelectedItem?.Tag != department.Value[0];
            }
        }

        /// <summary>
        /// Loads the chosen store's and department's daily sales for the Daily Sales date.
        /// </summary>
        private void LoadDailySales()
        {
            // Only one date box is read here; the end date out value is discarded.
            if (TryReadDates(txtDsDate, null, out var date, out _))
                TryRun(() => GlobalAssets.DailySalesListObject.WriteTable(new DailySalesRepository().GetDailySales(SelectedId(ddDailSalesStores), (string)ddDailySalesDepartments.SelectedItem.Tag, date)),
                       Resources.DailySalesLoadingErrorMessage);
        }

        /// <summary>
        /// Loads the contracts in transit that the CIT tab's store, dates, check boxes and view select.
        /// </summary>
        private void LoadCit()
        {
            // Besides the dates, the two check boxes and the view drop-down's Tag go to the
            // repository call as they are.
            if (TryReadDates(txtCitStartDate, txtCitEndDate, out var startDate, out var endDate))
                TryRun(() => GlobalAssets.CitListObject.WriteTable(new CitRepository().GetContracts(SelectedId(ddCitStores), startDate, endDate,
                           chkIncludeIncompleteContracts.Checked, chkIncludeCompletedContracts.Checked, (string)ddCitDataSetView.SelectedItem.Tag)),
                       Resources.CitLoadingErrorMessage);
        }

        /// <summary>
        /// Loads a commission report's tables for a store, a range and, for a drilldown, a person; returns the rows of its main table.
        /// </summary>
        private int LoadCommissions(CommissionReportType reportType, int storeId, DateTime startDate, DateTime endDate, int? employeeId)
        {
            // The repository returns a dictionary keyed by CommissionDetailType; each table is
            // written to the list object registered for this report type and that key.
            var tables = new CommissionRepository().GetCommissions(reportType, storeId, startDate, endDate, employeeId);
            foreach (var table in tables)
                GlobalAssets.CommissionListObjects[reportType, table.Key].WriteTable(table.Value);
            // The result must contain a CommissionDetailType.None table; the dictionary indexer
            // throws otherwise, and callers report that as a load failure.
            return tables[CommissionDetailType.None].Rows.Count;
        }

        /// <summary>
        /// Loads the drilldown of the person chosen on the Commission Drilldown tab.
        /// </summary>
        private void LoadCommissionDrilldown()
        {
            // Invalid dates have already shown their own message, so the method just returns.
            if (!TryReadDates(txtCommDdStartDate, txtCommDdEndDate, out var startDate, out var endDate))
                return;
            if (ddCommDdSalesperson.SelectedItem == null)
            {
                Messages.Show(Resources.CommissionSalespersonRequiredMessage, Resources.CommissionSalespersonRequiredCaption);
                return;
            }
            // rows is set inside the lambda; the no-data message appears only when the load
            // succeeded and found zero rows, while a failed load shows just its error.
            int rows = 0;
            if (TryRun(() => rows = LoadCommissions(CommissionReportType.Drilldown, SelectedId(ddCommDdStores), startDate, endDate, SelectedId(ddCommDdSalesperson)),
                       Resources.CommissionDrilldownLoadingErrorMessage) && rows == 0)
                Messages.Show(Resources.CommissionDrilldownNoDataMessage, Resources.CommissionDrilldownNoDataCaption);
        }

        /// <summary>
        /// Copies a loaded commission report onto its print sheet, then prints it, or exports it to a PDF file of the given name in the Documents folder.
        /// </summary>
        private void OutputCommissionReport(CommissionReportType reportType, string pdfName)
        {
            // Payroll uses the payroll print table; every other report type uses the drilldown
            // print table.
            var print = reportType == CommissionReportType.Payroll ? GlobalAssets.CommissionPayrollPrintListObject : GlobalAssets.CommissionDrilldownPrintListObject;
            // Only the main table is copied to the print sheet; detail tables are not included in
            // the output.
            print.WriteTable(GlobalAssets.CommissionListObjects[reportType, CommissionDetailType.None].ReadTable());
            if (pdfName == null)
            {
                // The print table's Parent is its worksheet, so the whole print sheet is printed.
                print.Parent.PrintOutEx();
                return;
            }
            // CreateDirectory does nothing when the folder already exists.
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            Directory.CreateDirectory(folder);
            // For example, pdfName "Commission Payroll - North" becomes Documents\Commission
            // Payroll - North.pdf.
            print.Parent.ExportAsFixedFormat(Excel.XlFixedFormatType.xlTypePDF, Path.Combine(folder, pdfName + ".pdf"));
        }

        /// <summary>
        /// Prints the loaded commission report of a tab, or saves it as a PDF file when a name is given.
        /// </summary>
        private void OutputLoadedCommissionReport(CommissionReportType reportType, string pdfName)
        {
            // A main table with no data rows means nothing has been loaded, so there is nothing to
            // output.
            if (GlobalAssets.CommissionListObjects[reportType, CommissionDetailType.None].DataBodyRange == null)
            {
                Messages.Show(Resources.NoReportLoadedCaption);
                return;
            }
            try
            {
                // Printing errors are caught here too, so they are reported with the PDF save
                // message and caption.
                OutputCommissionReport(reportType, pdfName);
            }
            catch (Exception ex)
            {
                Messages.Show(string.Format(Resources.PdfSaveErrorMessage, ex.Message), Resources.PdfSaveErrorCaption);
                return;
            }
            // The folder offer follows only a PDF export; a print shows nothing after success.
            if (pdfName != null)
                OfferToOpenDocuments(Resources.ReportSaveSuccessfulFolderOpeningMessage);
        }

        private void OfferToOpenDocuments(string message)
        {
            // Answering Yes opens the Documents folder through the shell; any other answer does
            // nothing.
            if (Messages.Show(message, Resources.OpenfolderCaption, MessageBoxButtons.YesNo) == DialogResult.Yes)
                Process.Start(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments));
        }

        /// <summary>
        /// Builds the file name of a drilldown PDF: name "X" and id 42 give "Commission Statement -
        /// X 42". A null name or id adds empty text.
        /// </summary>
        private static string StatementName(string name, object id)
        {
            return "Commission Statement - " + name + " " + id;
        }

        /// <summary>
        /// Prints, exports to PDF, or both, the drilldown statement of every commissioned employee of the payroll's store for the payroll's dates.
        /// </summary>
        private void ProcessCommissionBatch(bool print, bool savePdf)
        {
            // Dates are validated once, before any employee is processed.
            if (!TryReadDates(txtCommPayrollStartDate, txtCommPayrollEndDate, out var startDate, out var endDate))
                return;
            int storeId = SelectedId(ddCommPayrollStores);
            try
            {
                // The store's staff are read once, and the batch then runs over that list.
                var employees = new EmployeeRepository().GetSalesStaff(storeId, null);
                foreach (var employee in employees)
                {
                    // Each employee's load overwrites the same drilldown tables, so that
                    // employee's output must happen here, before the next load; after the loop the
                    // sheet shows the last employee.
                    LoadCommissions(CommissionReportType.Drilldown, storeId, startDate, endDate, employee.Id);
                    if (print)
                        OutputCommissionReport(CommissionReportType.Drilldown, null);
                    if (savePdf)
                        OutputCommissionReport(CommissionReportType.Drilldown, StatementName(employee.Name, employee.Id));
                }
                // The count reported is the number of staff processed, including those whose
                // statements had no rows.
                Messages.Show(string.Format(Resources.CommissionBatchProcessCompleteMessage, employees.Count), Resources.CommissionBatchProcessingCaption);
            }
            catch (Exception ex)
            {
                // The first failure ends the batch; statements already printed or saved stay, and
                // the folder offer is skipped.
                Messages.Show(string.Format(Resources.CommissionBatchProcessingErrorMessage, ex.Message), Resources.CommissionBatchProcessingCaption);
                return;
            }
            if (savePdf)
                OfferToOpenDocuments(Resources.CommissionBatchProcessCompleteFolderOpeningMessage);
        }

        private void MainRibbon_Load(object sender, RibbonUIEventArgs e)
        {
            // One repository serves both the store and department queries.
            var repository = new StoreRepository();
            try
            {
                var stores = repository.GetStores();
                // All six store drop-downs get the same list, with the store Name as label and the
                // integer Id as tag.
                foreach (var dropDown in new[] { ddVhMgmtStores, ddGpDtlStores, ddDailSalesStores, ddCitStores, ddCommPayrollStores, ddCommDdStores })
                    FillDropDown(dropDown, stores, s => s.Name, s => s.Id);
                // Fills the drilldown's person lists for the selected store; it is skipped when
                // there are no stores, because SelectedId needs a selected item.
                if (stores.Count > 0)
                    ddCommDdStores_SelectionChanged(this, null);
            }
            catch (Exception ex)
            {
                // Stores and departments load in separate try blocks, so a store failure still
                // lets departments load.
                Messages.Show(string.Format(Resources.StoreLoadingErrorMessage, ex.Message));
            }

            try
            {
                var departments = repository.GetDepartments();
                foreach (var dropDown in new[] { ddDailySalesDepartments, ddLeaderboardDepartments })
                    FillDropDown(dropDown, departments, d => d.Name, d => d.Code);
            }
            catch (Exception ex)
            {
                Messages.Show(string.Format(Resources.DepartmentLoadingErrorMessage, ex.Message));
            }

            // Each sale-type label is also its tag; GP Details passes the label to GetSales.
            FillDropDown(ddTypeOfSale, new[] { Constants.ALL_ENTITIES_NAME, "New", "Used" }, t => t, t => t);

            // Subscribing before the direct call means later sign-ins and sign-outs update the
            // groups, while the direct call applies the state present at load.
            ApplicationSession.LoggedInUserChanged += ApplicationSession_LoggedInUserChanged;
            // If a user is already signed in and a workbook is mapped, this call also refreshes
            // the dashboard.
            ApplicationSession_LoggedInUserChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Navigation buttons only activate a worksheet; this handler changes no ribbon tab itself.
        /// </summary>
        private void btnVehicleSalesEntryNav_Click(object sender, RibbonControlEventArgs e)
        {
            GlobalAssets.VehicleManagementWorksheet.Activate();
        }

        private void btnVehicleSalesManagerRptNav_Click(object sender, RibbonControlEventArgs e)
        {
            GlobalAssets.VehicleManagerReportWorksheet.Activate();
        }

        private void btnVehicleSalesLeaderboardNav_Click(object sender, RibbonControlEventArgs e)
        {
            GlobalAssets.VehicleSalesLeaderboardWorksheet.Activate();
        }

        private void btnFnILeaderboardNav_Click(object sender, RibbonControlEventArgs e)
        {
            GlobalAssets.VehicleFinanceLeaderboardWorksheet.Activate();
        }

        private void btnLeaderboardDailySalesNav_Click(object sender, RibbonControlEventArgs e)
        {
            GlobalAssets.DailySalesUpdateWorksheet.Activate();
        }

        private void btnDailySalesLeaderboardNav_Click(object sender, RibbonControlEventArgs e)
        {
            GlobalAssets.DailySalesLeaderboardWorksheet.Activate();
        }

        private void btnContractsInTransitNavigation_Click(object sender, RibbonControlEventArgs e)
        {
            GlobalAssets.CitWorksheet.Activate();
        }

        private void btnCommDdNavigatePayroll_Click(object sender, RibbonControlEventArgs e)
        {
            GlobalAssets.CommissionPayrollWorksheet.Activate();
        }

        private void btnCommPayrollNavigateDd_Click(object sender, RibbonControlEventArgs e)
        {
            GlobalAssets.CommissionDrilldownWorksheet.Activate();
        }

        /// <summary>
        /// Each calendar button passes its own date box to CalendarDialog.PickDate; TryReadDates
        /// later reads that box when its tab loads or saves.
        /// </summary>
        private void btnVehicleEntryCalStart_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtStartDate);
        }

        private void btnVehicleEntryCalEnd_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtEndDate);
        }

        private void btnMgrRptStartDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtMgrRptStartDate);
        }

        private void btnMgrRptEndDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtMgrRptEndDate);
        }

        private void btnLbCalStartDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtVhLbStartDate);
        }

        private void btnLbCalEndDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtVhLbEndDate);
        }

        private void btnGpDtlsStartDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtGpDtlsStartDate);
        }

        private void btnGpDtlsEndDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtGpDtlsEndDate);
        }

        private void btnFiLbStartDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtFiLbStartDate);
        }

        private void btnFiLbEndDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtFiLbEndDate);
        }

        private void btnDailySalesDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtDsDate);
        }

        private void btnLbStartDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtLbStartDate);
        }

        private void btnLbEndDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtLbEndDate);
        }

        private void btnCitStartDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtCitStartDate);
        }

        private void btnCitEndDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtCitEndDate);
        }

        private void btnCommPayrollStartDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtCommPayrollStartDate);
        }

        private void btnCommPayrollEndDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtCommPayrollEndDate);
        }

        private void btnCommDdStartDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtCommDdStartDate);
        }

        private void btnCommDdEndDate_Click(object sender, RibbonControlEventArgs e)
        {
            CalendarDialog.PickDate(txtCommDdEndDate);
        }

        private void btnAddNewSale_Click(object sender, RibbonControlEventArgs e)
        {
            // A new sale carries only the selected store's id and label, with no sales entry id,
            // so ddVhMgmtStores must have a selection.
            Publish(new LaunchVehicleSalesUIEvent { SelectedStoreId = SelectedId(ddVhMgmtStores), SelectedStoreName = ddVhMgmtStores.SelectedItem.Label });
        }

        private void btnAlerts_Click(object sender, RibbonControlEventArgs e)
        {
            // Nothing happens unless the active cell sits in a data row of the sales table.
            var saleId = SelectedRowId(GlobalAssets.VehicleSalesListObject);
            if (saleId.HasValue)
                Publish(new LaunchVehicleAlertsUIEvent { SelectedVehicleSalesEntryId = saleId.Value });
        }

        /// <summary>
        /// Awaits the refresh, so the dashboard reload and chart rendering run just as they do on
        /// sign-in.
        /// </summary>
        private async void btnAnalyticsRefreshAll_Click(object sender, RibbonControlEventArgs e)
        {
            await RefreshDashboardAsync();
        }

        private void btnChangePassword_Click(object sender, RibbonControlEventArgs e)
        {
            SignInDialogs.ChangePassword();
        }

        private void btnCommDdLoadReport_Click(object sender, RibbonControlEventArgs e)
        {
            LoadCommissionDrilldown();
        }

        private void btnCommDdPdf_Click(object sender, RibbonControlEventArgs e)
        {
            // The file name combines the salesperson label and the id drop-down's label; a missing
            // selection adds empty text through ?. and does not throw.
            OutputLoadedCommissionReport(CommissionReportType.Drilldown, StatementName(ddCommDdSalesperson.SelectedItem?.Label, ddCommDdId.SelectedItem?.Label));
        }

        private void btnCommDdPrint_Click(object sender, RibbonControlEventArgs e)
        {
            OutputLoadedCommissionReport(CommissionReportType.Drilldown, null);
        }

        private void btnCommPayrollLoadDdReport_Click(object sender, RibbonControlEventArgs e)
        {
            // The payroll table's first column holds the employee id of the row under the active
            // cell.
            var employeeId = SelectedRowId(GlobalAssets.CommissionListObjects[CommissionReportType.Payroll, CommissionDetailType.None]);
            if (employeeId == null)
            {
                Messages.Show(Resources.CommissionSalespersonRequiredMessage, Resources.CommissionSalespersonRequiredCaption);
                return;
            }
            // The drilldown tab takes the payroll tab's date text and store, so both screens
            // describe the same period and store.
            txtCommDdStartDate.Text = txtCommPayrollStartDate.Text;
            txtCommDdEndDate.Text = txtCommPayrollEndDate.Text;
            ddCommDdStores.SelectedItemIndex = ddCommPayrollStores.SelectedItemIndex;
            // Called directly so the person lists are refilled for the copied store before a
            // person is picked from them.
            ddCommDdStores_SelectionChanged(sender, e);
            // Picks the person whose Tag equals the payroll row's id; with no match SelectedItem
            // is null, and LoadCommissionDrilldown then asks for a salesperson.
            ddCommDdSalesperson.SelectedItem = ddCommDdSalesperson.Items.FirstOrDefault(i => (int)i.Tag == employeeId);
            // Brings the id drop-down to the same index as the chosen person.
            ddCommDdSalesperson_SelectionChanged(sender, e);
            LoadCommissionDrilldown();
            GlobalAssets.CommissionDrilldownWorksheet.Activate();
        }

        private void btnCommPayrollLoadReport_Click(object sender, RibbonControlEventArgs e)
        {
            if (!TryReadDates(txtCommPayrollStartDate, txtCommPayrollEndDate, out var startDate, out var endDate))
                return;
            int rows = 0;
            // The payroll report runs with no employee id; the no-commissions message appears only
            // after a successful load of zero rows.
            if (TryRun(() => rows = LoadCommissions(CommissionReportType.Payroll, SelectedId(ddCommPayrollStores), startDate, endDate, null), Resources.CommissionPayrollLoadingErrorMessage) && rows == 0)
                Messages.Show(Resources.NoCommissionsFoundInfoMessage, Resources.NoDataCaption);
        }

        private void btnCommPayrollPdf_Click(object sender, RibbonControlEventArgs e)
        {
            // The PDF is named after the selected store's label, for example "Commission Payroll -
            // North".
            OutputLoadedCommissionReport(CommissionReportType.Payroll, "Commission Payroll - " + ddCommPayrollStores.SelectedItem?.Label);
        }

        private void btnCommPayrollPrint_Click(object sender, RibbonControlEventArgs e)
        {
            OutputLoadedCommissionReport(CommissionReportType.Payroll, null);
        }

        private void btnEditCit_Click(object sender, RibbonControlEventArgs e)
        {
            var saleId = SelectedRowId(GlobalAssets.CitListObject);
            // The CIT row's id opens the CIT entry screen with IsOriginCit set to true.
            if (saleId.HasValue)
                Publish(new LaunchCitEntryUIEvent { CitSalesEntryId = saleId.Value, IsOriginCit = true });
        }

        private void btnEditSelectedSale_Click(object sender, RibbonControlEventArgs e)
        {
            var saleId = SelectedRowId(GlobalAssets.VehicleSalesListObject);
            if (saleId.HasValue)
                Publish(new LaunchVehicleSalesUIEvent { SelectedVehicleSalesEntryId = saleId, SelectedStoreId = SelectedId(ddVhMgmtStores), SelectedStoreName = ddVhMgmtStores.SelectedItem.Label });
        }

        private void btnFiLbLoadReport_Click(object sender, RibbonControlEventArgs e)
        {
            if (TryReadDates(txtFiLbStartDate, txtFiLbEndDate, out var startDate, out var endDate))
                TryRun(() => GlobalAssets.FinanceLeaderboardListObject.WriteTable(new VehicleSalesRepository().GetFinanceLeaderboard(startDate, endDate)),
                          Resources.VehicleFinanceLeaderboardReportLoadingErrorMessage);
        }

        private void btnGpDtlsEditSale_Click(object sender, RibbonControlEventArgs e)
        {
            var saleId = SelectedRowId(GlobalAssets.GpDetailListObject);
            if (saleId.HasValue)
                Publish(new LaunchVehicleSalesUIEvent { SelectedVehicleSalesEntryId = saleId, SelectedStoreId = SelectedId(ddGpDtlStores), SelectedStoreName = ddGpDtlStores.SelectedItem.Label });
        }

        private void btnGpDtlsLoadSales_Click(object sender, RibbonControlEventArgs e)
        {
            if (TryReadDates(txtGpDtlsStartDate, txtGpDtlsEndDate, out var startDate, out var endDate))
                TryRun(() => GlobalAssets.GpDetailListObject.WriteTable(new VehicleSalesRepository().GetSales(SelectedId(ddGpDtlStores), startDate, endDate, ddTypeOfSale.SelectedItem.Label)),
                          Resources.VehicleGpDetailsReportLoadingErrorMessage);
        }

        private void btnLbLoadReport_Click(object sender, RibbonControlEventArgs e)
        {
            // Returns early on invalid dates, so nothing on the leaderboard sheet changes.
            if (!TryReadDates(txtLbStartDate, txtLbEndDate, out var startDate, out var endDate))
                return;
            var repository = new DailySalesRepository();
            bool loaded = TryRun(() =>
            {
                foreach (var department in leaderboardNames)
                {
                    var roster = repository.GetRoster(department.Value[0]);
                    roster.TableName = department.Value[1];
                    GlobalAssets.LeaderboardListObjects[department.Key, LeaderboardReportType.Roster].WriteTable(roster);
                    // Index 2 is the first sales table name in a leaderboardNames entry; it
                    // advances once per sales table.
                    int name = 2;
                    // The loop order, year first and then assigned/unassigned, gives indexes 2–5
                    // in the layout leaderboardNames lists: current assigned, current unassigned,
                    // previous assigned, previous unassigned.
                    foreach (var yearType in new[] { LeaderboardYearType.CurrentYear, LeaderboardYearType.PreviousYear })
                    {
                        // The previous year moves both ends of the range back one year; a Feb 29
                        // date becomes Feb 28 under AddYears.
                        int years = yearType == LeaderboardYearType.CurrentYear ? 0 : -1;
                        foreach (var salespersonType in new[] { LeaderboardSalespersonType.Assigned, LeaderboardSalespersonType.UnAssigned })
                        {
                            var sales = repository.GetLeaderboard(department.Value[0], salespersonType == LeaderboardSalespersonType.Assigned, startDate.AddYears(years), endDate.AddYears(years));
                            // Each sales table takes the name listed for it in leaderboardNames
                            // before it is written.
                            sales.TableName = department.Value[name++];
                            GlobalAssets.LeaderboardListObjects[department.Key, salespersonType, yearType].WriteTable(sales);
                        }
                    }
                }
            }, Resources.LeaderboardLoadingErrorMessage);
            // The department filter is applied only after every department loaded; after a
            // failure, row visibility is left as it was.
            if (loaded)
                ShowLeaderboardDepartment();
        }

        private void btnLoadCitList_Click(object sender, RibbonControlEventArgs e)
        {
            LoadCit();
        }

        private void btnLoadDailySalesEntries_Click(object sender, RibbonControlEventArgs e)
        {
            LoadDailySales();
        }

        private void btnLoadManagerReport_Click(object sender, RibbonControlEventArgs e)
        {
            if (!TryReadDates(txtMgrRptStartDate, txtMgrRptEndDate, out var startDate, out var endDate))
                return;
            var repository = new VehicleSalesRepository();
            // Both summaries load in one TryRun; if the finance one fails, the salesperson summary
            // is already written.
            TryRun(() =>
            {
                GlobalAssets.ConsolidatedSalesListObject.WriteTable(repository.GetSalespersonSummary(startDate, endDate));
                GlobalAssets.ConsolidatedFinanceListObject.WriteTable(repository.GetFinanceSummary(startDate, endDate));
            }, Resources.VehicleManagerReportLoadingErrorMessage);
        }

        private void btnLoadSalesList_Click(object sender, RibbonControlEventArgs e)
        {
            if (TryReadDates(txtStartDate, txtEndDate, out var startDate, out var endDate))
                TryRun(() => GlobalAssets.VehicleSalesListObject.WriteTable(new VehicleSalesRepository().GetSales(SelectedId(ddVhMgmtStores), startDate, endDate, Constants.ALL_ENTITIES_NAME)),
                          Resources.VehicleSalesUnitEntryReportLoadingErrorMessage);
        }

        private void btnLogin_Click(object sender, RibbonControlEventArgs e)
        {
            SignInDialogs.LogIn();
        }

        private void btnLogout_Click(object sender, RibbonControlEventArgs e)
        {
            ApplicationSession.LogOut();
        }

        private void btnManageEmployees_Click(object sender, RibbonControlEventArgs e)
        {
            Publish(new LaunchEmployeeManagementEvent());
        }

        private void btnPrintAllReports_Click(object sender, RibbonControlEventArgs e)
        {
            ProcessCommissionBatch(true, false);
        }

        private void btnPrintAndSaveToPdf_Click(object sender, RibbonControlEventArgs e)
        {
            ProcessCommissionBatch(true, true);
        }

        private void btnSalesLbLoadReport_Click(object sender, RibbonControlEventArgs e)
        {
            if (!TryReadDates(txtVhLbStartDate, txtVhLbEndDate, out var startDate, out var endDate))
                return;
            var repository = new VehicleSalesRepository();
            TryRun(() =>
            {
                // The salesperson and store leaderboards share one date range and one error
                // message.
                GlobalAssets.LeaderboardSalespersonsListObject.WriteTable(repository.GetSalespersonLeaderboard(startDate, endDate));
                GlobalAssets.LeaderboardMasterListObject.WriteTable(repository.GetStoreLeaderboard(startDate, endDate));
            }, Resources.VehicleSalesLeaderboardReportLoadingErrorMessage);
        }

        private void btnSaveDailySalesEntries_Click(object sender, RibbonControlEventArgs e)
        {
            // Saves the sheet's daily sales table as it stands for the chosen store, department
            // code and date.
            if (TryReadDates(txtDsDate, null, out var date, out _))
                TryRun(() => new DailySalesRepository().SaveDailySales(SelectedId(ddDailSalesStores), (string)ddDailySalesDepartments.SelectedItem.Tag, date, GlobalAssets.DailySalesListObject.ReadTable()),
                       Resources.DailySalesSavingErrorMessage);
        }

        private void btnSaveReportsToPdf_Click(object sender, RibbonControlEventArgs e)
        {
            ProcessCommissionBatch(false, true);
        }

        private void btnUserMgmt_Click(object sender, RibbonControlEventArgs e)
        {
            SignInDialogs.ManageUsers();
        }

        private void ddCitDataSetView_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            // Changing the CIT view reloads the list at once with the tab's current settings.
            LoadCit();
        }

        private void ddCommDdId_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            // The id and salesperson lists are filled from the same employee list in the same
            // order, so equal indexes mean the same person.
            ddCommDdSalesperson.SelectedItemIndex = ddCommDdId.SelectedItemIndex;
        }

        private void ddCommDdSalesperson_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            ddCommDdId.SelectedItemIndex = ddCommDdSalesperson.SelectedItemIndex;
        }

        private void ddCommDdStores_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // Both lists are refilled from one query to keep their indexes aligned; a failure
                // leaves them as they were and shows the employee loading error.
                var employees = new EmployeeRepository().GetSalesStaff(SelectedId(ddCommDdStores), null);
                FillDropDown(ddCommDdSalesperson, employees, p => p.Name, p => p.Id);
                FillDropDown(ddCommDdId, employees, p => p.Id.ToString(), p => p.Id);
            }
            catch (Exception ex)
            {
                Messages.Show(string.Format(Resources.EmployeeLoadingErrorMessage, ex.Message));
            }
        }

        private void ddDailySalesStores_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            // Loads automatically only when the date box holds a date and a department is chosen;
            // otherwise it stays silent and shows no invalid-date message.
            if (RibbonDates.Read(txtDsDate).HasValue && ddDailySalesDepartments.SelectedItem != null)
                LoadDailySales();
        }

        private void ddLeaderboardDepartments_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            // Only row visibility changes here; the department's tables are not reloaded.
            ShowLeaderboardDepartment();
        }
    }
}
