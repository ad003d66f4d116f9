/*
 * Tests the commission payroll and drilldown reports on one fixed set of sales. Their list objects
 * are compared row by row, and the print, PDF and batch buttons are checked through their
 * messages, sheet switches and written files. Every test calls MadeSales for a fresh store and
 * day, so no test sees another's sales.
 */
using System;
using System.IO;
using Xunit;
using static Radar.Tests.RadarSession;
using ZenleZo.Common;
using ZenleZo.Properties;

namespace Radar.Tests
{
    public class CommissionTests
    {
        /// <summary>
        /// CommissionListObjects is indexed by report type and detail type, and each row becomes
        /// one line.
        /// </summary>
        private static string Payroll(CommissionDetailType detailType) => string.Join("\n", RadarSession.Rows(GlobalAssets.CommissionListObjects[CommissionReportType.Payroll, detailType]));

        private static string Drilldown(CommissionDetailType detailType) => string.Join("\n", RadarSession.Rows(GlobalAssets.CommissionListObjects[CommissionReportType.Drilldown, detailType]));

        /// <summary>
        /// A store whose salespeople Sal (25%) and Sue (20%) and F&amp;I manager Fay (10%) sold on one day.
        /// </summary>
        private static (ZenleZo.Models.Store Store, DateTime Day, int Sal, int Sue, int Fay) MadeSales()
        {
            var store = RadarSession.NewStore();
            var day = RadarSession.NewDay();
            int sal = RadarSession.NewEmployee(store.Id, "Sal", rate: 0.25m);
            int sue = RadarSession.NewEmployee(store.Id, "Sue", rate: 0.2m);
            int fay = RadarSession.NewEmployee(store.Id, "Fay", isFiManager: true, fiRate: 0.1m);
            RadarSession.NewSale(store.Id, day, sal, fay, 1000, 400);
            RadarSession.NewSale(store.Id, day, sue, fay, 500, 200);
            RadarSession.NewSale(store.Id, day, sal, null, 300.10m, 0);
            // Sets only the payroll filters; each test then adds its own load or drilldown steps.
            RadarSession.Run("type txtCommPayrollStartDate " + Date(day), "type txtCommPayrollEndDate " + Date(day), "choose ddCommPayrollStores " + store.Name);
            return (store, day, sal, sue, fay);
        }

        [Fact]
        public void PayrollWorksOutEachPersonsCommissionAtTheirOwnRates()
        {
            var made = MadeSales();
            RadarSession.Run("click btnCommPayrollLoadReport");

            Assert.Equal(made.Fay + " | Fay | 2 | 0 | 600.00 | 0 | 60.00 | 60.00\n" +
                         made.Sal + " | Sal | 2 | 1300.10 | 0 | 325.03 | 0 | 325.03\n" +
                         made.Sue + " | Sue | 1 | 500.00 | 0 | 100.00 | 0 | 100.00", Payroll(CommissionDetailType.None));
            // The summary counts 3 deals, not 2 + 2 + 1, with sales commission 425.03 = 325.03 +
            // 100.00 and a total of 485.03 = 425.03 + 60.00.
            Assert.Equal("3 | 1800.10 | 600.00 | 425.03 | 60.00 | 485.03", Payroll(CommissionDetailType.Summary));
            Assert.Equal("Sal | 0.2500\nSue | 0.2000", Payroll(CommissionDetailType.SalesRates));
            Assert.Equal("Fay | 0.1000", Payroll(CommissionDetailType.FiRates));

            // A day with no sales gives the no-commissions message instead of a report.
            RadarSession.Run("type txtCommPayrollStartDate " + Date(made.Day.AddDays(1)), "type txtCommPayrollEndDate " + Date(made.Day.AddDays(1)), "click btnCommPayrollLoadReport");
            Assert.Equal(Resources.NoCommissionsFoundInfoMessage, RadarSession.Messages.Last);
        }

        [Fact]
        public void TheDrilldownDropDownsKeepInStepAndLoadThePersonsSales()
        {
            var made = MadeSales();
            RadarSession.Run("type txtCommDdStartDate " + Date(made.Day), "type txtCommDdEndDate " + Date(made.Day), "choose ddCommDdStores " + made.Store.Name);
            var ribbon = RadarSession.Ribbon;

            // Choosing an id selects the matching name, and choosing a name selects its id.
            RadarSession.Run("choose ddCommDdId " + made.Sal);
            Assert.Equal("Sal", ribbon.ddCommDdSalesperson.SelectedItem.Label);
            RadarSession.Run("choose ddCommDdSalesperson Sue");
            Assert.Equal(made.Sue.ToString(), ribbon.ddCommDdId.SelectedItem.Label);

            RadarSession.Run("choose ddCommDdSalesperson Sal", "click btnCommDdLoadReport");
            // These are Sal's two sales at 25%: 250.00 from 1000, and 75.03 from 300.10 (75.025
            // rounded up).
            Assert.Equal(Date(made.Day) + " | S" + made.Day.ToString("yyyy-MM-dd") + " | Customer | 1000.00 | 0 | 250.00\n" +
                         Date(made.Day) + " | S" + made.Day.ToString("yyyy-MM-dd") + " | Customer | 300.10 | 0 | 75.03", Drilldown(CommissionDetailType.None));
            Assert.Equal("2 | 1300.10 | 0 | 325.03 | 0 | 325.03", Drilldown(CommissionDetailType.Summary));

            RadarSession.Run("type txtCommDdStartDate " + Date(made.Day.AddDays(1)), "type txtCommDdEndDate " + Date(made.Day.AddDays(1)), "click btnCommDdLoadReport");
            Assert.Equal(Resources.CommissionDrilldownNoDataMessage, RadarSession.Messages.Last);
        }

        [Fact]
        public void LoadDrilldownReportTakesThePayrollRowOfTheActiveCell()
        {
            var made = MadeSales();
            // Row 20 lies past the three payroll rows, so no salesperson is found.
            RadarSession.Run("sheet wsData_CommissionPayroll", "click btnCommPayrollLoadReport", "select 20 1", "click btnCommPayrollLoadDdReport");
            Assert.Equal(Resources.CommissionSalespersonRequiredMessage, RadarSession.Messages.Last);

            // With Fay, Sal and Sue in that order, row 4 lands on Sue, so the list's data starts
            // on row 2.
            RadarSession.Run("select 4 2", "click btnCommPayrollLoadDdReport");

            Assert.Equal("Sue", RadarSession.Ribbon.ddCommDdSalesperson.SelectedItem.Label);
            Assert.Equal(Date(made.Day), RadarSession.Ribbon.txtCommDdStartDate.Text);
            Assert.Same(GlobalAssets.CommissionDrilldownWorksheet, RadarSession.Host.Application.ActiveSheet);
            Assert.Equal("1 | 500.00 | 0 | 100.00 | 0 | 100.00", Drilldown(CommissionDetailType.Summary));
        }

        [Fact]
        public void PrintWritesTheStatementOutAndPdfAndBatchWriteFilesToDocuments()
        {
            var made = MadeSales();
            string documents = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            RadarSession.Run("click btnCommPayrollLoadReport");
            var printed = new StringWriter();
            var console = Console.Out;
            // Print writes to the console here, so Console.Out is swapped for a StringWriter and
            // put back in finally even if the click throws.
            Console.SetOut(printed);
            try
            {
                RadarSession.Run("click btnCommPayrollPrint");
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains(made.Sal + " | Sal | 2 | 1300.10 | 0 | 325.03 | 0 | 325.03", printed.ToString());

            RadarSession.Run("click btnCommPayrollPdf");
            // The file is checked with ReadAllText, so the expected row text must appear in it as
            // plain characters.
            Assert.Contains("Sue | 1 | 500.00", File.ReadAllText(Path.Combine(documents, "Commission Payroll - " + made.Store.Name + ".pdf")));
            Assert.Equal(Resources.ReportSaveSuccessfulFolderOpeningMessage, RadarSession.Messages.Last);

            RadarSession.Run("click btnSaveReportsToPdf");
            // The batch makes 3 statements, one each for Sal, Sue and Fay.
            Assert.Contains(string.Format(Resources.CommissionBatchProcessCompleteMessage, 3), RadarSession.Messages.Shown);
            Assert.Contains("Customer | 300.10 | 0 | 75.03", File.ReadAllText(Path.Combine(documents, "Commission Statement - Sal " + made.Sal + ".pdf")));
            Assert.True(File.Exists(Path.Combine(documents, "Commission Statement - Fay " + made.Fay + ".pdf")));
            // The files are written to the real Documents folder, so the test deletes them at the
            // end.
            foreach (var name in new[] { "Commission Payroll - " + made.Store.Name, "Commission Statement - Sal " + made.Sal, "Commission Statement - Sue " + made.Sue, "Commission Statement - Fay " + made.Fay })
                File.Delete(Path.Combine(documents, name + ".pdf"));
        }
    }
}
