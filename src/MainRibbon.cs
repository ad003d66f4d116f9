using ZenleZo.Common;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Tools.Ribbon;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Cydevex_Dalverex_Common;
using Microsoft.Office.Interop.Excel;

namespace ZenleZo
{
    public partial class MainRibbon : RibbonBase
    {
        private async Task RenderAnalyticsChartsAsync()
        {
            if (picVhSales.Visible == MsoTriState.msoTrue)
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[3, 1], GlobalAssets.HomeChartsWorksheet.Cells[12, 1]].EntireRow.Hidden = false;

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
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[3, 1], GlobalAssets.HomeChartsWorksheet.Cells[12, 1]].EntireRow.Hidden = true;
            }

            if (picGm.Visible == MsoTriState.msoTrue)
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[12, 1], GlobalAssets.HomeChartsWorksheet.Cells[23, 1]].EntireRow.Hidden = false;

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
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[12, 1], GlobalAssets.HomeChartsWorksheet.Cells[23, 1]].EntireRow.Hidden = true;
            }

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

            GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[59, 1], GlobalAssets.HomeChartsWorksheet.Cells[69, 1]].EntireRow.Hidden = false;

            if (picItemsSold.Visible == MsoTriState.msoTrue || picTechnician.Visible == MsoTriState.msoTrue)
            {
                RenderAnalyticsChart(chart: GlobalAssets.TechnicianChart,
                                     header: "Technician",
                                     listObject: GlobalAssets.AnalyticsChartsTechnicianListObject,
                                     columnNames: new List<string> { "Store", "Billed Hours", "Clocked Hours", "Efficiency" },
                                     seriesColumnNames: null);

                await Task.Delay(10);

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

            if (ApplicationSession.LoggedInUser.HasRole("CITViewer"))
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[72, 1], GlobalAssets.HomeChartsWorksheet.Cells[81, 1]].EntireRow.Hidden = false;

                RenderAnalyticsChart(chart: GlobalAssets.CitChart,
                                     header: "MTD CIT Counts",
                                     listObject: GlobalAssets.AnalyticsChartsCitListObject,
                                     columnNames: new List<string> { "Store", "Not Rcvd in Acct", "Total Alerts", "MTD Complete" },
                                     seriesColumnNames: null);

                await Task.Delay(10);
            }
            else
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[70, 1], GlobalAssets.HomeChartsWorksheet.Cells[80, 1]].EntireRow.Hidden = true;
            }
        }

    }
}
