/*
 * Checks how Radar reacts to workbook and sheet activation. The host's workbook is mapped into
 * GlobalAssets with its tables, and each sheet shows only its own ribbon tab.
 */
using System.Linq;
using Evrinix_Common.ExcelInterop.Utilities;
using Xunit;
using ZenleZo.Common;
using Excel = Microsoft.Office.Interop.Excel;

namespace Radar.Tests
{
    public class StartTests
    {
        [Fact]
        public void ActivatingTheRadarWorkbookMapsItAndShowsTheRadarTab()
        {
            var host = RadarSession.Host;
            Assert.Same(host.Workbook, GlobalAssets.Workbook);
            Assert.Equal("tblCit", GlobalAssets.CitListObject.Name);

            var output = RadarSession.Run("sheet ws_Home", "tabs");
            Assert.Contains("tab tabRadar", output);
            Assert.DoesNotContain("tab tabCit", output);
        }

        [Fact]
        public void AWorkbookWithoutTheRadarPropertyIsLeftAlone()
        {
            var host = RadarSession.Host;
            RadarSession.Run("sheet ws_Home");
            // Opens a second copy of the Radar workbook and renames its first custom document
            // property to Other. Activating a sheet there must leave GlobalAssets on the host's
            // workbook and the CIT tab hidden.
            var other = host.Application.Workbooks.Open(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Radar.workbook.xml"));
            var property = other.CustomDocumentProperties.Cast<Microsoft.Office.Core.DocumentProperty>().First();
            property.Name = "Other";
            try
            {
                other.Activate();
                WorkbookUtilities.GetInternalSheet(other, "wsData_Cit").Activate();

                Assert.Same(host.Workbook, GlobalAssets.Workbook);
                Assert.False(RadarSession.Ribbon.tabCit.Visible);
            }
            finally
            {
                // Reactivates the host's workbook so later tests run against it.
                host.Workbook.Activate();
            }
        }

        [Fact]
        public void ActivatingASheetShowsItsTabAndHidesTheOthers()
        {
            var output = RadarSession.Run("sheet wsData_Cit", "tabs");

            Assert.Contains("tab tabCit", output);
            Assert.DoesNotContain("tab tabRadar", output);
            Assert.Same(GlobalAssets.CitWorksheet, RadarSession.Host.Application.ActiveSheet);
        }
    }
}
