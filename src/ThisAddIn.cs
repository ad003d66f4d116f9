/*
 * Starts the Excel add-in: once InternalStartup hooks Startup, the handler registers Radar's
 * dependencies and UI events and then listens for workbook and sheet activation. A workbook counts
 * as Radar's only when it carries the Radar custom document property; it is then kept in
 * GlobalAssets and mapped on the ribbon. Later sheet activations show a tab only for sheets of
 * that kept workbook.
 */
using System.Linq;
using Evrinix_Common.Infrastructure;
using ZenleZo.Common;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace ZenleZo
{
    public partial class ThisAddIn
    {
        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            RadarRegistry.RegisterDependencies();
            EvrinixContainer.Get<RadarUiManager>().RegisterEvents();

            Application.WorkbookActivate += Application_WorkbookActivate;
            Application.SheetActivate += Application_SheetActivate;
        }

        /// <summary>
        /// Maps a workbook that carries the Radar custom property into GlobalAssets and shows the Radar tab.
        /// </summary>
        private void Application_WorkbookActivate(Excel.Workbook workbook)
        {
            var properties = (Office.DocumentProperties)workbook.CustomDocumentProperties;
            // Any other workbook returns here and leaves GlobalAssets.Workbook unchanged, so the
            // last Radar workbook stays mapped.
            if (!properties.Cast<Office.DocumentProperty>().Any(p => p.Name == Constants.RADAR_CUSTOM_PROPERTY))
                return;

            GlobalAssets.Workbook = workbook;
            Globals.Ribbons.MainRibbon.MapWorkbook();
        }

        /// <summary>
        /// Shows the ribbon tab of the activated Radar worksheet.
        /// </summary>
        private void Application_SheetActivate(object sheet)
        {
            var worksheet = sheet as Excel.Worksheet;
            // Chart sheets fail the cast and are ignored, and the Parent comparison stops sheets
            // of other open workbooks from switching the tab.
            if (worksheet != null && GlobalAssets.Workbook != null && worksheet.Parent == GlobalAssets.Workbook)
                Globals.Ribbons.MainRibbon.ShowSheetTab(worksheet.CodeName);
        }

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
        }
    }
}
