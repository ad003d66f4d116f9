/*
 * Refreshes the home charts worksheet when the analytics inventory ribbon button is clicked. The
 * handler works down the sheet in fixed row bands. It shows or hides each band based on a ribbon
 * picture's visibility, a role held by the logged-in user, or neither, in the case of the parts
 * band. For each shown band it calls RenderAnalyticsChart once per chart, passing a title, a
 * source list object, column labels and an optional list of field names. Charts, list objects and
 * the worksheet all come from GlobalAssets, and roles come from ApplicationSession.
 */
using Cydevex_Dalverex_Common;
using ZenleZo.Common;
using Office = Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenleZo
{
    public partial class MainRibbon
    {
        /// <summary>
        /// Declared async void because it is a ribbon event handler, so no caller awaits it, and an
        /// exception thrown after the first await does not reach the code that raised the click.
        /// </summary>
        private async void AnalyticsInventoryButton_Click(object sender, RibbonControlEventArgs e)
        {
            // Vehicle sales band, rows 3 through 12 (ten rows), is tied to whether the picVhSales
            // picture is currently visible on the ribbon sheet.
            if (picVhSales.Visible == Office.MsoTriState.msoTrue)
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[3, 1], GlobalAssets.HomeChartsWorksheet.Cells[12, 1]].EntireRow.Hidden = false;

                // The label list starts with "Store" followed by one label per value series, and
                // the second list gives the matching field names in the same order, here
                // current-month then prior-year month-to-date units.
                RenderAnalyticsChart(GlobalAssets.VehicleSalesUnitsSoldChart, "YOY Units Sold", GlobalAssets.AnalyticsChartsVehicleSalesUnitsSoldListObject, new List<string> { "Store", "MTD Units", "PY MTD Units" }, new List<string> { "CySumUnits", "PySumUnits" });
                // Awaiting a 10 ms delay between renders returns control to the caller before the
                // next chart is drawn, instead of drawing every chart in one uninterrupted run.
                await Task.Delay(10);

                RenderAnalyticsChart(GlobalAssets.VehicleSalesUnitGpChart, "YOY Unit GP", GlobalAssets.AnalyticsChartsVehicleSalesUnitGrossProfitListObject, new List<string> { "Store", "MTD Unit GP", "PY MTD Unit GP" }, new List<string> { "CySumGPTotal", "PySumGPTotal" });
                await Task.Delay(10);

                RenderAnalyticsChart(GlobalAssets.VehicleSalesFiGpChart, "YOY F&I GP", GlobalAssets.AnalyticsChartsVehicleSalesUnitFIGrossProfitListObject, new List<string> { "Store", "MTD F&I GP", "PY MTD F&I GP" }, new List<string> { "CySumFIGPTotal", "PySumFIGPTotal" });
                await Task.Delay(10);
            }
            else
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[3, 1], GlobalAssets.HomeChartsWorksheet.Cells[12, 1]].EntireRow.Hidden = true;
            }

            // GM band, rows 13 through 23 (eleven rows), directly follows the vehicle band and
            // depends on the picGm picture.
            if (picGm.Visible == Office.MsoTriState.msoTrue)
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[13, 1], GlobalAssets.HomeChartsWorksheet.Cells[23, 1]].EntireRow.Hidden = false;

                // All three GM charts read from the same list object and differ only in title,
                // labels and the field pair they plot.
                RenderAnalyticsChart(GlobalAssets.GmSalesChart, "YOY GM Sales", GlobalAssets.AnalyticsChartsInventoryGMListObject, new List<string> { "Store", "MTD Sales", "PY MTD Sales" }, new List<string> { "CySumNormalGM", "PySumNormalGM" });
                await Task.Delay(10);

                RenderAnalyticsChart(GlobalAssets.GmGrossProfitChart, "YOY GM Gross Profit", GlobalAssets.AnalyticsChartsInventoryGMListObject, new List<string> { "Store", "MTD GP", "PY MTD GP" }, new List<string> { "CySumGPGM", "PySumGPGM" });
                await Task.Delay(10);

                RenderAnalyticsChart(GlobalAssets.GmMarginChart, "YOY GM Margin", GlobalAssets.AnalyticsChartsInventoryGMListObject, new List<string> { "Store", "MTD Margin", "PY MTD Margin" }, new List<string> { "CyMarginGM", "PyMarginGM" });
                await Task.Delay(10);
            }
            else
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[13, 1], GlobalAssets.HomeChartsWorksheet.Cells[23, 1]].EntireRow.Hidden = true;
            }

            // Parts band, rows 24 through 34, has no condition, so it is unhidden and its three
            // charts are rendered on every click.
            GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[24, 1], GlobalAssets.HomeChartsWorksheet.Cells[34, 1]].EntireRow.Hidden = false;
            RenderAnalyticsChart(GlobalAssets.PartsSalesChart, "YOY Parts Sales", GlobalAssets.AnalyticsChartsInventoryPartsListObject, new List<string> { "Store", "MTD Sales", "PY MTD Sales" }, new List<string> { "CySumNormalParts", "PySumNormalParts" });

            await Task.Delay(10);
            RenderAnalyticsChart(GlobalAssets.PartsGrossProfitChart, "YOY Parts Gross Profit", GlobalAssets.AnalyticsChartsInventoryPartsListObject, new List<string> { "Store", "MTD GP", "PY MTD GP" }, new List<string> { "CySumGPParts", "PySumGPParts" });

            await Task.Delay(10);
            RenderAnalyticsChart(GlobalAssets.PartsMarginChart, "YOY Parts Margin", GlobalAssets.AnalyticsChartsInventoryPartsListObject, new List<string> { "Store", "MTD Margin", "PY MTD Margin" }, new List<string> { "CyMarginParts", "PyMarginParts" });

            await Task.Delay(10);

            //If the user can not pull Online data, hide the charts for Online-
            if (ApplicationSession.LoggedInUser.HasRole("OnlineViewer"))
            {
                // Online band covers rows 36 through 46, and row 35 between the parts and online
                // bands is never shown or hidden here.
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[36, 1], GlobalAssets.HomeChartsWorksheet.Cells[46, 1]].EntireRow.Hidden = false;
                RenderAnalyticsChart(GlobalAssets.OnlineSalesChart, "YOY Online Sales", GlobalAssets.AnalyticsChartsInventoryOnlineListObject, new List<string> { "Store", "MTD Sales", "PY MTD Sales" }, new List<string> { "CySumNormalOnline", "PySumNormalOnline" });

                await Task.Delay(10);
                RenderAnalyticsChart(GlobalAssets.OnlineGrossProfitChart, "YOY Online Gross Profit", GlobalAssets.AnalyticsChartsInventoryOnlineListObject, new List<string> { "Store", "MTD GP", "PY MTD GP" }, new List<string> { "CySumGPOnline", "PySumGPOnline" });

                await Task.Delay(10);
                RenderAnalyticsChart(GlobalAssets.OnlineMarginChart, "YOY Online Margin", GlobalAssets.AnalyticsChartsInventoryOnlineListObject, new List<string> { "Store", "MTD Margin", "PY MTD Margin" }, new List<string> { "CyMarginOnline", "PyMarginOnline" });

                await Task.Delay(10);
            }
            else
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[36, 1], GlobalAssets.HomeChartsWorksheet.Cells[46, 1]].EntireRow.Hidden = true;
            }

            //If the user can not pull Service data, hide the charts for Service-
            if (ApplicationSession.LoggedInUser.HasRole("ServiceViewer"))
            {
                // Service band covers rows 48 through 57, and it has only two charts, labor and
                // parts, both from the service list object.
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[48, 1], GlobalAssets.HomeChartsWorksheet.Cells[57, 1]].EntireRow.Hidden = false;
                RenderAnalyticsChart(GlobalAssets.ServiceLaborChart, "YOY Service - Labor", GlobalAssets.AnalyticsChartsInventoryServiceListObject, new List<string> { "Store", "MTD Labor", "PY Labor" }, new List<string> { "CySumLabor", "PySumLabor" });

                await Task.Delay(10);
                RenderAnalyticsChart(GlobalAssets.ServicePartsChart, "YOY Service - Parts", GlobalAssets.AnalyticsChartsInventoryServiceListObject, new List<string> { "Store", "MTD Parts", "PY Parts" }, new List<string> { "CySumParts", "PySumParts" });

                await Task.Delay(10);
            }
            else
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[48, 1], GlobalAssets.HomeChartsWorksheet.Cells[57, 1]].EntireRow.Hidden = true;
            }

            // Rows 59 through 69 are unhidden before the check below, so they stay visible only if
            // either picture is visible; otherwise the else branch hides them again.
            GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[59, 1], GlobalAssets.HomeChartsWorksheet.Cells[69, 1]].EntireRow.Hidden = false;
            // Either picItemsSold or picTechnician being visible is enough to render both the
            // technician and unit count charts together.
            if (picItemsSold.Visible == Office.MsoTriState.msoTrue || picTechnician.Visible == Office.MsoTriState.msoTrue)
            {
                // Null is passed in place of field names for this chart, which has three value
                // labels: billed hours, clocked hours and efficiency.
                RenderAnalyticsChart(GlobalAssets.TechnicianChart, "Technician", GlobalAssets.AnalyticsChartsTechnicianListObject, new List<string> { "Store", "Billed Hours", "Clocked Hours", "Efficiency" }, null);
                await Task.Delay(10);

                // Four field names line up one-to-one with the four labels after "Store", so GM
                // maps to SumIOMGM and Service to SumIOMService.
                RenderAnalyticsChart(GlobalAssets.UnitsSoldChart, "MTD Unit Counts", GlobalAssets.AnalyticsChartsUnitsSoldListObject, new List<string> { "Store", "GM", "Parts", "Online", "Service" }, new List<string> { "SumIOMGM", "SumIOMParts", "SumIOMOnline", "SumIOMService" });
                await Task.Delay(10);
            }
            else
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[59, 1], GlobalAssets.HomeChartsWorksheet.Cells[69, 1]].EntireRow.Hidden = true;
            }

            // If this user has access to the CIT Data, we want to show the CIT Chart.
            if (ApplicationSession.LoggedInUser.HasRole("CITViewer"))
            {
                // CIT band covers rows 72 through 81, and, like the technician chart, its render
                // call passes null instead of field names.
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[72, 1], GlobalAssets.HomeChartsWorksheet.Cells[81, 1]].EntireRow.Hidden = false;
                RenderAnalyticsChart(GlobalAssets.CitChart, "MTD CIT Counts", GlobalAssets.AnalyticsChartsCitListObject, new List<string> { "Store", "Not Rcvd in Acct", "Total Alerts", "MTD Complete" }, null);
                await Task.Delay(10);
            }
            else
            {
                GlobalAssets.HomeChartsWorksheet.Range[GlobalAssets.HomeChartsWorksheet.Cells[72, 1], GlobalAssets.HomeChartsWorksheet.Cells[81, 1]].EntireRow.Hidden = true;
            }
        }
    }
}
