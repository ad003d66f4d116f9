/*
 * Holds the Excel application, the active workbook and lazily resolved handles to the worksheets,
 * tables (ListObjects) and charts that the rest of the add-in works with, all kept as shared
 * static state. Each worksheet getter resolves its sheet by internal name from Workbook on first
 * use and caches it in a private field. Table getters read through those worksheet getters, either
 * by 1-based position in the sheet's ListObjects or by an exact table name. Chart getters fill
 * every chart field in one scan of the home charts sheet. Two nested collections build table names
 * from enum arguments and search the leaderboard or commission sheets. Workbook must be assigned
 * before any getter can return a sheet; until then nothing is cached, so later calls try again.
 */
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;
using Evrinix_Common.ExcelInterop.Utilities;
using System.Linq;
using Microsoft.Office.Interop.Excel;

namespace ZenleZo.Common
{
    public static class GlobalAssets
    {
        /// <summary>
        /// Assigned from outside this class. Every worksheet getter checks it before resolving, so
        /// all sheet, table and chart lookups stay null until it is set.
        /// </summary>
        public static Workbook Workbook;
        /// <summary>
        /// Assigned in the static constructor, so it is set as soon as any member of this class is
        /// first touched.
        /// </summary>
        public static Excel.Application Application;

        /// <summary>
        /// Private caches behind the worksheet getters below. Each starts null and is filled the
        /// first time its getter runs with Workbook set. After that it is returned as is, and
        /// Workbook is not consulted again.
        /// </summary>
        private static Excel.Worksheet homeWorksheet;
        private static Excel.Worksheet homeBgWorksheet;
        private static Excel.Worksheet homeChartsWorksheet;
        private static Excel.Worksheet dailySalesLeaderboardWorksheet;
        private static Excel.Worksheet dailySalesUpdateWorksheet;

        private static Excel.Worksheet vehicleManagementWorksheet;
        private static Excel.Worksheet vehicleManagerReportWorksheet;
        private static Excel.Worksheet vehicleSalesLeaderboardWorksheet;
        private static Excel.Worksheet vehicleFinanceLeaderboardWorksheet;
        private static Excel.Worksheet citWorksheet;

        private static Excel.Worksheet commissionPayrollWorksheet;
        /// <summary>
        /// Backs CommissionDrilldownWorksheet. The commission collection reads it through that
        /// property for every report type other than Payroll.
        /// </summary>
        private static Excel.Worksheet commissionDrilldowntWorksheet;
        private static Excel.Worksheet vehicleGpDetailsWorksheet;
        private static Excel.Worksheet commissionPayrollPrintWorksheet;
        private static Excel.Worksheet commissionDrilldownPrintWorksheet;

        /// <summary>
        /// Caches for the table getters further down. A field keeps the first lookup result that is
        /// not null; a null result is retried on the next access.
        /// </summary>
        private static Excel.ListObject vehicleSalesListObject;
        private static Excel.ListObject consolidatedSalesListObject;
        private static Excel.ListObject consolidatedFinanceListObject;

        /// <summary>
        /// Vehicle sales leaderboard tables. Two of them are read by position from the same sheet,
        /// so their order on that sheet matters.
        /// </summary>
        private static Excel.ListObject leaderboardSalespersonsListObject;
        private static Excel.ListObject leaderboardMasterListObject;
        private static Excel.ListObject gpDetailListObject;
        private static Excel.ListObject financeLeaderboardListObject;
        private static Excel.ListObject dailySalesListObject;

        /// <summary>
        /// Department leaderboard tables on the daily sales leaderboard sheet, each found by an
        /// exact literal name rather than by position.
        /// </summary>
        private static Excel.ListObject gmLeaderboardListObject;
        private static Excel.ListObject onlineLeaderboardListObject;
        private static Excel.ListObject partsLeaderboardListObject;
        private static Excel.ListObject serviceLeaderboardListObject;

        /// <summary>
        /// Sales summary tables that share the daily sales leaderboard sheet with the leaderboards
        /// above, also found by literal name.
        /// </summary>
        private static Excel.ListObject gmSalesSummaryListObject;
        private static Excel.ListObject onlineSalesSummaryListObject;
        private static Excel.ListObject partsSalesSummaryListObject;
        private static Excel.ListObject serviceSalesSummaryListObject;

        /// <summary>
        /// Created once in the static constructor and exposed through LeaderboardListObjects. Its
        /// lookups search the daily sales leaderboard sheet.
        /// </summary>
        private static LeaderboardListObjectsCollection leaderboardListObjectsCollection;

        /// <summary>
        /// First table of the CIT worksheet, resolved on demand.
        /// </summary>
        private static Excel.ListObject citListObject;

        /// <summary>
        /// First table of each print worksheet, resolved on demand like the other positional
        /// tables.
        /// </summary>
        private static Excel.ListObject commissionPayrollPrintListObject;
        private static Excel.ListObject commissionDrilldownPrintListObject;

        /// <summary>
        /// Runs once, before the first use of any static member. It captures the Application and
        /// creates the two table collections. It resolves no sheet, because Workbook may still be
        /// null at that point.
        /// </summary>
        static GlobalAssets()
        {
            // If reading the add-in's Application throws here, the error surfaces as a
            // TypeInitializationException on whichever member of this class was accessed first.
            Application = Globals.ThisAddIn.Application;
            // Both collections are created eagerly, so LeaderboardListObjects and
            // CommissionListObjects never return null.
            leaderboardListObjectsCollection = new LeaderboardListObjectsCollection();
            commissionListObjectsCollection = new CommissionListObjectsCollection();
        }

        /// <summary>
        /// Turns a department, salesperson kind and year, or a department and report kind, into a
        /// table name. It then finds the table with that name on the daily sales leaderboard sheet.
        /// </summary>
        public class LeaderboardListObjectsCollection
        {
            /// <summary>
            /// Keyed by table name and consulted before the worksheet search. The search result is
            /// returned directly without being stored here, so each call for a name that is not a
            /// key scans the sheet's tables again.
            /// </summary>
            private Dictionary<string, Excel.ListObject> listObjects;

            public LeaderboardListObjectsCollection()
            {
                listObjects = new Dictionary<string, Excel.ListObject>();
            }

            /// <summary>
            /// Indexer for the year- and salesperson-specific leaderboard tables. All three
            /// arguments feed the name, so two calls with the same arguments always look up the
            /// same table.
            /// </summary>
            public Excel.ListObject this[LeaderboardDepartment dept, LeaderboardSalespersonType salespersonType, LeaderboardYearType yearType]
            {
                get
                {
                    // The name is built from three parts. The year gives CY for CurrentYear and PY
                    // for any other value. The salesperson kind gives _A for Assigned and _U for
                    // anything else. The department gives _GM, _Online, _Parts or _Service, and
                    // every other department falls back to _Technician. CurrentYear, Assigned,
                    // GeneralMerchandise gives tblLeaderboardCY_A_GM. Any other year type, a
                    // non-Assigned kind and Service give tblLeaderboardPY_U_Service.
                    string loName = "tblLeaderboard" +
                    (yearType == LeaderboardYearType.CurrentYear ? "CY" : "PY") +
                    (salespersonType == LeaderboardSalespersonType.Assigned ? "_A" : "_U") +
                    (dept == LeaderboardDepartment.GeneralMerchandise ? "_GM" :
                    (dept == LeaderboardDepartment.Online ? "_Online" :
                    (dept == LeaderboardDepartment.PartsOtc ? "_Parts" :
                    (dept == LeaderboardDepartment.Service ? "_Service" : "_Technician"))));

                    // Returns null when no table on the sheet has exactly this name; callers have
                    // to handle that.
                    return GetOrAdd(loName);
                }
            }

            /// <summary>
            /// Overload for per-department tables that carry no year or salesperson part. The
            /// report type only decides whether _SalesSummary is inserted.
            /// </summary>
            public Excel.ListObject this[LeaderboardDepartment dept, LeaderboardReportType rptType]
            {
                get
                {
                    // SalesSummary with Online gives tblLeaderboard_SalesSummary_Online. Any other
                    // report type with PartsOtc gives tblLeaderboard_Parts, with no separator
                    // between the two parts other than the department's own underscore.
                    // Departments outside the four named ones produce _Technician here too.
                    string loName = "tblLeaderboard" +
                    (rptType == LeaderboardReportType.SalesSummary ? "_SalesSummary" : "") +
                    (dept == LeaderboardDepartment.GeneralMerchandise ? "_GM" :
                    (dept == LeaderboardDepartment.Online ? "_Online" :
                    (dept == LeaderboardDepartment.PartsOtc ? "_Parts" :
                    (dept == LeaderboardDepartment.Service ? "_Service" : "_Technician"))));

                    return GetOrAdd(loName);
                }
            }

            /// <summary>
            /// Returns the dictionary entry for loName if one exists. Otherwise it returns the
            /// first table on the daily sales leaderboard sheet whose Name equals loName under
            /// ordinal, case-sensitive string comparison, or null if there is none.
            /// </summary>
            private Excel.ListObject GetOrAdd(string loName)
            {
                Excel.ListObject lo = null;
                if (listObjects.ContainsKey(loName))
                    lo = listObjects[loName];
                else
                {
                    // Cast is needed because ListObjects is a non-generic COM collection.
                    // DailySalesLeaderboardWorksheet must resolve here: if Workbook is unset it is
                    // null, and reading ListObjects from it throws NullReferenceException.
                    lo = GlobalAssets.DailySalesLeaderboardWorksheet.ListObjects.Cast<Excel.ListObject>().Where(lo1 => lo1.Name == loName).FirstOrDefault();
                }
                return lo;
            }
        }

        /// <summary>
        /// Same scheme as the leaderboard collection, applied to the commission tables. The report
        /// type chooses both the name prefix and which worksheet is searched, so the two always
        /// agree.
        /// </summary>
        public class CommissionListObjectsCollection
        {
            /// <summary>
            /// Keyed by table name and read before any worksheet search; search results are
            /// returned without being added to it.
            /// </summary>
            private Dictionary<string, Excel.ListObject> listObjects;

            public CommissionListObjectsCollection()
            {
                listObjects = new Dictionary<string, Excel.ListObject>();
            }

            /// <summary>
            /// Checks the dictionary first. Otherwise Payroll searches the commission payroll sheet
            /// and every other report type searches the drilldown sheet. The result is the first
            /// exact name match, or null.
            /// </summary>
            private Excel.ListObject GetOrAdd(string loName, CommissionReportType reportType)
            {
                Excel.ListObject lo = null;
                if (listObjects.ContainsKey(loName))
                    lo = listObjects[loName];
                else if (reportType == CommissionReportType.Payroll)
                {
                    // Needs CommissionPayrollWorksheet to resolve, which requires Workbook to be
                    // set. A null sheet throws when its ListObjects is read.
                    lo = GlobalAssets.CommissionPayrollWorksheet.ListObjects.Cast<Excel.ListObject>().Where(lo1 => lo1.Name == loName).FirstOrDefault();
                }
                else
                {
                    // Same precondition for the drilldown sheet. Any report type that is not
                    // Payroll lands here, so new report types are searched on the drilldown sheet
                    // by default.
                    lo = GlobalAssets.CommissionDrilldownWorksheet.ListObjects.Cast<Excel.ListObject>().Where(lo1 => lo1.Name == loName).FirstOrDefault();
                }
                return lo;
            }

            public Excel.ListObject this[CommissionReportType reportType, CommissionDetailType detailType]
            {
                get
                {
                    // The prefix is tblCommissionPayroll for Payroll and tblCommissionDrilldown
                    // otherwise. The suffix is Summary, RatesSales or RatesFI by detail type, or
                    // empty for any other detail type. Payroll with SalesRates gives
                    // tblCommissionPayrollRatesSales. A drilldown request with FiRates gives
                    // tblCommissionDrilldownRatesFI. Payroll with an unlisted detail type gives
                    // plain tblCommissionPayroll.
                    string loName = (reportType == CommissionReportType.Payroll ? "tblCommissionPayroll" : "tblCommissionDrilldown") +
                    (detailType == CommissionDetailType.Summary ? "Summary" :
                    (detailType == CommissionDetailType.SalesRates ? "RatesSales" :
                    (detailType == CommissionDetailType.FiRates ? "RatesFI" : "")));

                    // Passes the report type along so the search runs on the sheet that matches
                    // the prefix just chosen.
                    return GetOrAdd(loName, reportType);
                }
            }
        }

        public static Worksheet HomeWorksheet
        {
            get
            {
                // Resolves only when nothing is cached and a workbook exists. If GetInternalSheet
                // gives null, the field stays null and the next call tries again.
                if (homeWorksheet == null && Workbook != null)
                    homeWorksheet = WorkbookUtilities.GetInternalSheet(Workbook, Constants.HOME_WORKSHEET_INTERNAL_NAME);
                // Once cached, the sheet is returned even if Workbook is later reassigned; the
                // cache is never cleared in this class.
                return homeWorksheet;
            }
        }

        public static Worksheet HomeBackgroundWorksheet
        {
            get
            {
                // The background sheet is the one searched by the analytics getters at the end of
                // this class, which match literal names such as analyticsTableStores.
                if (homeBgWorksheet == null && Workbook != null)
                    homeBgWorksheet = WorkbookUtilities.GetInternalSheet(Workbook, Constants.HOME_BG_WORKSHEET_INTERNAL_NAME);
                return homeBgWorksheet;
            }
        }

        public static Worksheet HomeChartsWorksheet
        {
            get
            {
                // Every chart getter and every AnalyticsCharts table getter checks that this
                // returns non-null before doing any work on the sheet.
                if (homeChartsWorksheet == null && Workbook != null)
                    homeChartsWorksheet = WorkbookUtilities.GetInternalSheet(Workbook, Constants.HOME_CHARTS_WORKSHEET_INTERNAL_NAME);
                return homeChartsWorksheet;
            }
        }

        public static Worksheet DailySalesLeaderboardWorksheet
        {
            get
            {
                // Searched by the leaderboard collection and by the eight named leaderboard and
                // sales summary getters. Resolving it is a precondition for all of them.
                if (dailySalesLeaderboardWorksheet == null && Workbook != null)
                    dailySalesLeaderboardWorksheet = WorkbookUtilities.GetInternalSheet(Workbook, Constants.DAILY_SALES_LEADERBOARD_WORKSHEET_INTERNAL_NAME);
                return dailySalesLeaderboardWorksheet;
            }
        }

        public static Worksheet DailySalesUpdateWorksheet
        {
            get
            {
                // Source of DailySalesListObject, which is this sheet's first table.
                if (dailySalesUpdateWorksheet == null && Workbook != null)
                    dailySalesUpdateWorksheet = WorkbookUtilities.GetInternalSheet(Workbook, Constants.DAILY_SALES_UPDATE_WORKSHEET_INTERNAL_NAME);
                return dailySalesUpdateWorksheet;
            }
        }

        public static Worksheet VehicleManagementWorksheet
        {
            get
            {
                // Source of VehicleSalesListObject, which is this sheet's first table.
                if (vehicleManagementWorksheet == null && Workbook != null)
                    vehicleManagementWorksheet = WorkbookUtilities.GetInternalSheet(Workbook, Constants.VEHICLE_MANAGEMENT_WORKSHEET_INTERNAL_NAME);
                return vehicleManagementWorksheet;
            }
        }

        public static Worksheet VehicleManagerReportWorksheet
        {
            get
            {
                // Holds two tables read by position: index 1 for consolidated sales and index 2
                // for consolidated finance.
                if (vehicleManagerReportWorksheet == null && Workbook != null)
                    vehicleManagerReportWorksheet = WorkbookUtilities.GetInternalSheet(Workbook, Constants.VEHICLE_MANAGER_REPORT_WORKSHEET_INTERNAL_NAME);
                return vehicleManagerReportWorksheet;
            }
        }

        public static Worksheet VehicleSalesLeaderboardWorksheet
        {
            get
            {
                // Holds two tables read by position: index 1 for salespersons and index 2 for the
                // master leaderboard.
                if (vehicleSalesLeaderboardWorksheet == null && Workbook != null)
                    vehicleSalesLeaderboardWorksheet = WorkbookUtilities.GetInternalSheet(Workbook, Constants.VEHICLE_SALES_LEADERBOARD_WORKSHEET_INTERNAL_NAME);
                return vehicleSalesLeaderboardWorksheet;
            }
        }

        public static Worksheet VehicleFinanceLeaderboardWorksheet
        {
            get
            {
                // Source of FinanceLeaderboardListObject, which is its first table.
                if (vehicleFinanceLeaderboardWorksheet == null && Workbook != null)
                    vehicleFinanceLeaderboardWorksheet = WorkbookUtilities.GetInternalSheet(Workbook, Constants.VEHICLE_FINANCE_LEADERBOARD_WORKSHEET_INTERNAL_NAME);
                return vehicleFinanceLeaderboardWorksheet;
            }
        }

        public static Worksheet CitWorksheet
        {
            get
            {
                // Source of CitListObject, which is its first table.
                if (citWorksheet == null && Workbook != null)
                    citWorksheet = WorkbookUtilities.GetInternalSheet(Workbook, Constants.CIT_WORKSHEET_INTERNAL_NAME);
                return citWorksheet;
            }
        }

        public static Worksheet CommissionPayrollWorksheet
        {
            get
            {
                // Searched by the commission collection whenever the report type is Payroll.
                if (commissionPayrollWorksheet == null && Workbook != null)
                    commissionPayrollWorksheet = WorkbookUtilities.GetInternalSheet(Workbook, Constants.COMMISSION_PAYROLL_WORKSHEET_INTERNAL_NAME);
                return commissionPayrollWorksheet;
            }
        }

        public static Worksheet CommissionDrilldownWorksheet
        {
            get
            {
                // Searched by the commission collection for every non-Payroll report type.
                if (commissionDrilldowntWorksheet == null && Workbook != null)
                    commissionDrilldowntWorksheet = WorkbookUtilities.GetInternalSheet(Workbook, Constants.COMMISSION_DRILLDOWN_WORKSHEET_INTERNAL_NAME);
                return commissionDrilldowntWorksheet;
            }
        }

        public static Worksheet VehicleGpDetailsWorksheet
        {
            get
            {
                // Source of GpDetailListObject, which is its first table.
                if (vehicleGpDetailsWorksheet == null && Workbook != null)
                    vehicleGpDetailsWorksheet = WorkbookUtilities.GetInternalSheet(Workbook, Constants.VEHICLE_GP_DETAILS_WORKSHEET_INTERNAL_NAME);
                return vehicleGpDetailsWorksheet;
            }
        }

        public static Worksheet CommissionPayrollPrintWorksheet
        {
            get
            {
                // Source of CommissionPayrollPrintListObject, which is its first table.
                if (commissionPayrollPrintWorksheet == null && Workbook != null)
                    commissionPayrollPrintWorksheet = WorkbookUtilities.GetInternalSheet(Workbook, Constants.COMMISSION_PAYROLL_PRINT_WORKSHEET_INTERNAL_NAME);
                return commissionPayrollPrintWorksheet;
            }
        }

        public static Worksheet CommissionDrilldownPrintWorksheet
        {
            get
            {
                // Source of CommissionDrilldownPrintListObject, which is its first table.
                if (commissionDrilldownPrintWorksheet == null && Workbook != null)
                    commissionDrilldownPrintWorksheet = WorkbookUtilities.GetInternalSheet(Workbook, Constants.COMMISSION_DRILLDOWN_PRINT_WORKSHEET_INTERNAL_NAME);
                return commissionDrilldownPrintWorksheet;
            }
        }

        // vehicleSalesListObject
        public static Excel.ListObject VehicleSalesListObject
        {
            // Positional table getter. It caches the table the first time the owning sheet
            // resolves.
            get
            {
                // Excel's ListObjects indexer is 1-based, so index 1 is the first table in the
                // sheet's collection. An index beyond the sheet's table count raises a COM error
                // rather than returning null.
                if (vehicleSalesListObject == null)
                {
                    // Reading VehicleManagementWorksheet here may itself trigger that sheet's lazy
                    // resolution. A null sheet leaves this field null so a later call can retry.
                    if (VehicleManagementWorksheet != null)
                        vehicleSalesListObject = VehicleManagementWorksheet.ListObjects[1];
                    else
                        vehicleSalesListObject = null;
                }
                // Callers get null only while the vehicle management sheet cannot be resolved.
                return vehicleSalesListObject;
            }
        }
        // consolidatedSalesListObject
        public static Excel.ListObject ConsolidatedSalesListObject
        {
            get
            {
                if (consolidatedSalesListObject == null)
                {
                    // Reads index 1. ConsolidatedFinanceListObject reads index 2 of the same
                    // sheet, so adding or reordering tables on that sheet changes which table each
                    // getter returns.
                    if (VehicleManagerReportWorksheet != null)
                        consolidatedSalesListObject = VehicleManagerReportWorksheet.ListObjects[1];
                    else
                        consolidatedSalesListObject = null;
                }
                return consolidatedSalesListObject;
            }
        }
        // consolidatedFinanceListObject
        public static Excel.ListObject ConsolidatedFinanceListObject
        {
            get
            {
                if (consolidatedFinanceListObject == null)
                {
                    // Second table of the manager report sheet. The sheet needs at least two
                    // tables, or the indexer raises a COM error.
                    if (VehicleManagerReportWorksheet != null)
                        consolidatedFinanceListObject = VehicleManagerReportWorksheet.ListObjects[2];
                    else
                        consolidatedFinanceListObject = null;
                }
                return consolidatedFinanceListObject;
            }
        }

        // leaderboardSalespersonsListObject
        public static Excel.ListObject LeaderboardSalespersonsListObject
        {
            get
            {
                if (leaderboardSalespersonsListObject == null)
                {
                    // First table on the vehicle sales leaderboard sheet.
                    // LeaderboardMasterListObject shares the sheet and takes index 2.
                    if (VehicleSalesLeaderboardWorksheet != null)
                        leaderboardSalespersonsListObject = VehicleSalesLeaderboardWorksheet.ListObjects[1];
                    else
                        leaderboardSalespersonsListObject = null;
                }
                return leaderboardSalespersonsListObject;
            }
        }
        // leaderboardMasterListObject
        public static Excel.ListObject LeaderboardMasterListObject
        {
            get
            {
                if (leaderboardMasterListObject == null)
                {
                    // Second table on the vehicle sales leaderboard sheet, so this depends on the
                    // table order kept in the workbook.
                    if (VehicleSalesLeaderboardWorksheet != null)
                        leaderboardMasterListObject = VehicleSalesLeaderboardWorksheet.ListObjects[2];
                    else
                        leaderboardMasterListObject = null;
                }
                return leaderboardMasterListObject;
            }
        }
        // gpDetailListObject
        public static Excel.ListObject GpDetailListObject
        {
            get
            {
                if (gpDetailListObject == null)
                {
                    // First table of the GP details sheet; once cached, it is never looked up
                    // again.
                    if (VehicleGpDetailsWorksheet != null)
                        gpDetailListObject = VehicleGpDetailsWorksheet.ListObjects[1];
                    else
                        gpDetailListObject = null;
                }
                return gpDetailListObject;
            }
        }
        // financeLeaderboardListObject
        public static Excel.ListObject FinanceLeaderboardListObject
        {
            get
            {
                if (financeLeaderboardListObject == null)
                {
                    // First table of the finance leaderboard sheet.
                    if (VehicleFinanceLeaderboardWorksheet != null)
                        financeLeaderboardListObject = VehicleFinanceLeaderboardWorksheet.ListObjects[1];
                    else
                        financeLeaderboardListObject = null;
                }
                return financeLeaderboardListObject;
            }
        }

        // dailySalesListObject
        public static Excel.ListObject DailySalesListObject
        {
            get
            {
                if (dailySalesListObject == null)
                {
                    // First table of the daily sales update sheet.
                    if (DailySalesUpdateWorksheet != null)
                        dailySalesListObject = DailySalesUpdateWorksheet.ListObjects[1];
                    else
                        dailySalesListObject = null;
                }
                return dailySalesListObject;
            }
        }

        // gmLeaderboardListObject
        public static Excel.ListObject GmLeaderboardListObject
        {
            get
            {
                if (gmLeaderboardListObject == null)
                {
                    // Unlike the positional getters, this looks the table up by exact name. If no
                    // table on the sheet has the name, FirstOrDefault yields null and the field
                    // stays null for a retry, with no COM error.
                    if (DailySalesLeaderboardWorksheet != null)
                        gmLeaderboardListObject = DailySalesLeaderboardWorksheet.ListObjects.Cast<Excel.ListObject>()
                         .Where(lo => lo.Name == "table_GM_Leaderboard").FirstOrDefault();
                    else
                        gmLeaderboardListObject = null;
                }
                return gmLeaderboardListObject;
            }
        }
        // onlineLeaderboardListObject
        public static Excel.ListObject OnlineLeaderboardListObject
        {
            get
            {
                if (onlineLeaderboardListObject == null)
                {
                    // Same name-based lookup on the daily sales leaderboard sheet, for
                    // table_Online_Leaderboard.
                    if (DailySalesLeaderboardWorksheet != null)
                        onlineLeaderboardListObject = DailySalesLeaderboardWorksheet.ListObjects.Cast<Excel.ListObject>()
                         .Where(lo => lo.Name == "table_Online_Leaderboard").FirstOrDefault();
                    else
                        onlineLeaderboardListObject = null;
                }
                return onlineLeaderboardListObject;
            }
        }
        // partsLeaderboardListObject
        public static Excel.ListObject PartsLeaderboardListObject
        {
            get
            {
                if (partsLeaderboardListObject == null)
                {
                    // Same name-based lookup, for table_Parts_Leaderboard. Renaming that table in
                    // the workbook makes this return null.
                    if (DailySalesLeaderboardWorksheet != null)
                        partsLeaderboardListObject = DailySalesLeaderboardWorksheet.ListObjects.Cast<Excel.ListObject>()
                         .Where(lo => lo.Name == "table_Parts_Leaderboard").FirstOrDefault();
                    else
                        partsLeaderboardListObject = null;
                }
                return partsLeaderboardListObject;
            }
        }
        // serviceLeaderboardListObject
        public static Excel.ListObject ServiceLeaderboardListObject
        {
            get
            {
                if (serviceLeaderboardListObject == null)
                {
                    // Same name-based lookup, for table_Service_Leaderboard.
                    if (DailySalesLeaderboardWorksheet != null)
                        serviceLeaderboardListObject = DailySalesLeaderboardWorksheet.ListObjects.Cast<Excel.ListObject>()
                         .Where(lo => lo.Name == "table_Service_Leaderboard").FirstOrDefault();
                    else
                        serviceLeaderboardListObject = null;
                }
                return serviceLeaderboardListObject;
            }
        }

        // gmSalesSummaryListObject
        public static Excel.ListObject GmSalesSummaryListObject
        {
            get
            {
                if (gmSalesSummaryListObject == null)
                {
                    // The sales summary tables follow the pattern
                    // table_<department>_LbSalesSummary. They share the sheet that the leaderboard
                    // collection searches for its tblLeaderboard names.
                    if (DailySalesLeaderboardWorksheet != null)
                        gmSalesSummaryListObject = DailySalesLeaderboardWorksheet.ListObjects.Cast<Excel.ListObject>()
                         .Where(lo => lo.Name == "table_GM_LbSalesSummary").FirstOrDefault();
                    else
                        gmSalesSummaryListObject = null;
                }
                return gmSalesSummaryListObject;
            }
        }
        // onlineSalesSummaryListObject
        public static Excel.ListObject OnlineSalesSummaryListObject
        {
            get
            {
                if (onlineSalesSummaryListObject == null)
                {
                    // Name-based lookup for the online sales summary table; a null result is not
                    // cached.
                    if (DailySalesLeaderboardWorksheet != null)
                        onlineSalesSummaryListObject = DailySalesLeaderboardWorksheet.ListObjects.Cast<Excel.ListObject>()
                         .Where(lo => lo.Name == "table_Online_LbSalesSummary").FirstOrDefault();
                    else
                        onlineSalesSummaryListObject = null;
                }
                return onlineSalesSummaryListObject;
            }
        }
        // partsSalesSummaryListObject
        public static Excel.ListObject PartsSalesSummaryListObject
        {
            get
            {
                if (partsSalesSummaryListObject == null)
                {
                    // Name-based lookup for the parts sales summary table.
                    if (DailySalesLeaderboardWorksheet != null)
                        partsSalesSummaryListObject = DailySalesLeaderboardWorksheet.ListObjects.Cast<Excel.ListObject>()
                         .Where(lo => lo.Name == "table_Parts_LbSalesSummary").FirstOrDefault();
                    else
                        partsSalesSummaryListObject = null;
                }
                return partsSalesSummaryListObject;
            }
        }
        // serviceSalesSummaryListObject
        public static Excel.ListObject ServiceSalesSummaryListObject
        {
            get
            {
                if (serviceSalesSummaryListObject == null)
                {
                    // Name-based lookup for the service sales summary table.
                    if (DailySalesLeaderboardWorksheet != null)
                        serviceSalesSummaryListObject = DailySalesLeaderboardWorksheet.ListObjects.Cast<Excel.ListObject>()
                         .Where(lo => lo.Name == "table_Service_LbSalesSummary").FirstOrDefault();
                    else
                        serviceSalesSummaryListObject = null;
                }
                return serviceSalesSummaryListObject;
            }
        }

        // leaderboardListObjects
        public static LeaderboardListObjectsCollection LeaderboardListObjects
        {
            // Returns the single instance made in the static constructor. The private field is
            // assigned nowhere else, so this never changes or returns null.
            get { return leaderboardListObjectsCollection; }
        }

        // citListObject
        public static Excel.ListObject CitListObject
        {
            get
            {
                if (citListObject == null)
                {
                    // First table of the CIT sheet. It stays null, and is retried, while that
                    // sheet cannot be resolved.
                    if (CitWorksheet != null)
                        citListObject = CitWorksheet.ListObjects[1];
                    else
                        citListObject = null;
                }
                return citListObject;
            }
        }

        // commissionPayrollPrintListObject
        public static Excel.ListObject CommissionPayrollPrintListObject
        {
            get
            {
                if (commissionPayrollPrintListObject == null)
                {
                    // First table of the commission payroll print sheet.
                    if (CommissionPayrollPrintWorksheet != null)
                        commissionPayrollPrintListObject = CommissionPayrollPrintWorksheet.ListObjects[1];
                    else
                        commissionPayrollPrintListObject = null;
                }
                return commissionPayrollPrintListObject;
            }
        }
        // commissionDrilldownPrintListObject
        public static Excel.ListObject CommissionDrilldownPrintListObject
        {
            get
            {
                if (commissionDrilldownPrintListObject == null)
                {
                    // First table of the commission drilldown print sheet.
                    if (CommissionDrilldownPrintWorksheet != null)
                        commissionDrilldownPrintListObject = CommissionDrilldownPrintWorksheet.ListObjects[1];
                    else
                        commissionDrilldownPrintListObject = null;
                }
                return commissionDrilldownPrintListObject;
            }
        }

        // commissionListObjects
        private static CommissionListObjectsCollection commissionListObjectsCollection;
        /// <summary>
        /// Returns the instance made in the static constructor. The backing field has no
        /// initializer, so declaring it this far down has no effect on when it is set.
        /// </summary>
        public static CommissionListObjectsCollection CommissionListObjects
        {
            get { return commissionListObjectsCollection; }
        }

        /// <summary>
        /// Chart caches. They are filled together by MapDashboardChartObjects rather than one at a
        /// time by their own getters.
        /// </summary>
        private static Excel.ChartObject vehicleSalesUnitsSoldChart;
        private static Excel.ChartObject vehicleSalesUnitGpChart;
        private static Excel.ChartObject vehicleSalesFiGpChart;

        private static Excel.ChartObject gmSalesChart;
        private static Excel.ChartObject gmGrossProfitChart;
        private static Excel.ChartObject gmMarginChart;

        private static Excel.ChartObject partsSalesChart;
        private static Excel.ChartObject partsGrossProfitChart;
        private static Excel.ChartObject partsMarginChart;

        private static Excel.ChartObject onlineSalesChart;
        private static Excel.ChartObject onlineGrossProfitChart;
        private static Excel.ChartObject onlineMarginChart;

        private static Excel.ChartObject serviceLaborChart;
        private static Excel.ChartObject servicePartsChart;

        private static Excel.ChartObject technicianChart;

        private static Excel.ChartObject unitsSoldChart;

        private static Excel.ChartObject citChart;

        /// <summary>
        /// Tables on the home charts sheet. They are looked up by names held in Constants, so
        /// renaming a table needs a matching change there.
        /// </summary>
        private static Excel.ListObject analyticsChartsStoresListObject;
        private static Excel.ListObject analyticsChartsVehicleSalesUnitsSoldListObject;
        private static Excel.ListObject analyticsChartsVehicleSalesUnitGrossProfitListObject;
        private static Excel.ListObject analyticsChartsVehicleSalesUnitFIGrossProfitListObject;

        private static Excel.ListObject analyticsChartsInventoryGMListObject;
        private static Excel.ListObject analyticsChartsInventoryPartsListObject;
        private static Excel.ListObject analyticsChartsInventoryOnlineListObject;
        private static Excel.ListObject analyticsChartsInventoryServiceListObject;
        private static Excel.ListObject analyticsChartsUnitsSoldListObject;
        private static Excel.ListObject analyticsChartsTechnicianListObject;

        private static Excel.ListObject analyticsChartsCitListObject;

        /// <summary>
        /// Tables on the home background sheet. They are looked up by literal names written in the
        /// getters below.
        /// </summary>
        private static Excel.ListObject analyticsStoresListObject;
        private static Excel.ListObject analyticsVehicleSalesListObject;
        private static Excel.ListObject analyticsInventoryGMListObject;
        private static Excel.ListObject analyticsInventoryPartsListObject;
        private static Excel.ListObject analyticsInventoryOnlineListObject;
        private static Excel.ListObject analyticsInventoryServiceListObject;
        private static Excel.ListObject analyticsItemsSoldListObject;
        private static Excel.ListObject analyticsTechnicianListObject;
        private static Excel.ListObject analyticsCitListObject;

        public static ChartObject VehicleSalesUnitsSoldChart
        {
            get
            {
                // Checks only this chart's field. When it is null and the chart sheet resolves,
                // the whole sheet is rescanned, which reassigns every chart field whose name is
                // found. So the first chart getter called usually fills the rest too.
                if (vehicleSalesUnitsSoldChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                // Stays null if no chart on the sheet is named chartVehicleSalesUnitsSold, in
                // which case each later call rescans.
                return vehicleSalesUnitsSoldChart;
            }
        }

        public static ChartObject VehicleSalesUnitGpChart
        {
            get
            {
                // Same lazy pattern: a null field triggers a full scan of the chart sheet.
                if (vehicleSalesUnitGpChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return vehicleSalesUnitGpChart;
            }
        }

        public static ChartObject VehicleSalesFiGpChart
        {
            get
            {
                // Filled by the shared scan from the chart named chartVehicleSalesFIGP.
                if (vehicleSalesFiGpChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return vehicleSalesFiGpChart;
            }
        }

        public static ChartObject GmSalesChart
        {
            get
            {
                // A null field triggers the shared scan, which also refreshes the other chart
                // fields.
                if (gmSalesChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return gmSalesChart;
            }
        }

        public static ChartObject GmGrossProfitChart
        {
            get
            {
                // Filled by the shared scan from the chart named chartGMGrossProfit.
                if (gmGrossProfitChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return gmGrossProfitChart;
            }
        }

        public static ChartObject GmMarginChart
        {
            get
            {
                // Filled by the shared scan from the chart named chartGMMargin.
                if (gmMarginChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return gmMarginChart;
            }
        }

        public static ChartObject PartsSalesChart
        {
            get
            {
                // Filled by the shared scan from the chart named chartPartsSales.
                if (partsSalesChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return partsSalesChart;
            }
        }

        public static ChartObject PartsGrossProfitChart
        {
            get
            {
                // Filled by the shared scan from the chart named chartPartsGrossProfit.
                if (partsGrossProfitChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return partsGrossProfitChart;
            }
        }

        public static ChartObject PartsMarginChart
        {
            get
            {
                // Filled by the shared scan from the chart named chartPartsMargin.
                if (partsMarginChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return partsMarginChart;
            }
        }

        public static ChartObject OnlineSalesChart
        {
            get
            {
                // Filled by the shared scan from the chart named chartOnlineSales.
                if (onlineSalesChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return onlineSalesChart;
            }
        }

        public static ChartObject OnlineGrossProfitChart
        {
            get
            {
                // Filled by the shared scan from the chart named chartOnlineGrossProfit.
                if (onlineGrossProfitChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return onlineGrossProfitChart;
            }
        }

        public static ChartObject OnlineMarginChart
        {
            get
            {
                // Filled by the shared scan from the chart named chartOnlineMargin.
                if (onlineMarginChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return onlineMarginChart;
            }
        }

        public static ChartObject ServiceLaborChart
        {
            get
            {
                // Filled by the shared scan from the chart named chartServiceLabor.
                if (serviceLaborChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return serviceLaborChart;
            }
        }

        public static ChartObject ServicePartsChart
        {
            get
            {
                // Filled by the shared scan from the chart named chartServiceParts.
                if (servicePartsChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return servicePartsChart;
            }
        }

        public static ChartObject TechnicianChart
        {
            get
            {
                // Filled by the shared scan from the chart named chartTechnician.
                if (technicianChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return technicianChart;
            }
        }

        public static ChartObject UnitsSoldChart
        {
            get
            {
                // Filled by the shared scan from the chart named chartUnitsSold.
                if (unitsSoldChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return unitsSoldChart;
            }
        }

        public static ChartObject CitChart
        {
            get
            {
                // Filled by the shared scan from the chart named chartCit, the last of the
                // seventeen cases.
                if (citChart == null && HomeChartsWorksheet != null)
                {
                    MapDashboardChartObjects();
                }
                return citChart;
            }
        }

        /// <summary>
        /// Walks chart positions 1 through 17 on the home charts sheet and stores each chart in the
        /// field whose name it matches; a chart whose name matches no case is skipped. It reads
        /// HomeChartsWorksheet without a null check, so direct callers must make sure that sheet
        /// resolves first, as the chart getters do.
        /// </summary>
        public static void MapDashboardChartObjects()
        {
            // The loop runs i from 1 to 17 inclusive, the same count as the name cases below.
            // Excel's ChartObjects index is 1-based, so position 1 is the first chart.
            for (int i = 1; i < 18; ++i)
            {
                // ChartObjects(i) returns object, so the as cast is needed before Name can be
                // read. The position does not decide the mapping; only the chart's name does.
                Excel.ChartObject chtObj = HomeChartsWorksheet.ChartObjects(i) as Excel.ChartObject;
                // Matching uses exact, case-sensitive chart names. A chart renamed in the workbook
                // leaves its field null, and every later access to that getter rescans.
                switch (chtObj.Name)
                {
                    case "chartVehicleSalesUnitsSold":
                        vehicleSalesUnitsSoldChart = chtObj;
                        break;
                    case "chartVehicleSalesUnitGP":
                        vehicleSalesUnitGpChart = chtObj;
                        break;
                    case "chartVehicleSalesFIGP":
                        vehicleSalesFiGpChart = chtObj;
                        break;
                    case "chartGMSales":
                        gmSalesChart = chtObj;
                        break;
                    case "chartGMGrossProfit":
                        gmGrossProfitChart = chtObj;
                        break;
                    case "chartGMMargin":
                        gmMarginChart = chtObj;
                        break;
                    case "chartPartsSales":
                        partsSalesChart = chtObj;
                        break;
                    case "chartPartsGrossProfit":
                        partsGrossProfitChart = chtObj;
                        break;
                    case "chartPartsMargin":
                        partsMarginChart = chtObj;
                        break;
                    case "chartOnlineSales":
                        onlineSalesChart = chtObj;
                        break;
                    case "chartOnlineGrossProfit":
                        onlineGrossProfitChart = chtObj;
                        break;
                    case "chartOnlineMargin":
                        onlineMarginChart = chtObj;
                        break;
                    case "chartServiceLabor":
                        serviceLaborChart = chtObj;
                        break;
                    case "chartServiceParts":
                        servicePartsChart = chtObj;
                        break;
                    case "chartTechnician":
                        technicianChart = chtObj;
                        break;
                    case "chartUnitsSold":
                        unitsSoldChart = chtObj;
                        break;
                    case "chartCit":
                        citChart = chtObj;
                        break;
                }
            }
        }

        // analyticsChartsStoresListObject
        public static Excel.ListObject AnalyticsChartsStoresListObject
        {
            get
            {
                // Resolved once the charts sheet exists, then cached; a null lookup result is
                // retried on the next call.
                if (analyticsChartsStoresListObject == null)
                {
                    // The table name comes from Constants.ANALYTICS_STORES. If no table on the
                    // charts sheet matches, the field stays null rather than an error being
                    // raised.
                    if (HomeChartsWorksheet != null)
                        analyticsChartsStoresListObject = HomeChartsWorksheet.ListObjects
                            .Cast<Excel.ListObject>().Where(lo => lo.Name == Constants.ANALYTICS_STORES).FirstOrDefault();
                    else
                        analyticsChartsStoresListObject = null;
                }
                return analyticsChartsStoresListObject;
            }
        }

        // analyticsChartsVehicleSalesUnitsSoldListObject
        public static Excel.ListObject AnalyticsChartsVehicleSalesUnitsSoldListObject
        {
            get
            {
                if (analyticsChartsVehicleSalesUnitsSoldListObject == null)
                {
                    // Same pattern, matched against Constants.ANALYTICS_VH_UNITS_SOLD on the
                    // charts sheet.
                    if (HomeChartsWorksheet != null)
                        analyticsChartsVehicleSalesUnitsSoldListObject = HomeChartsWorksheet.ListObjects
                          .Cast<Excel.ListObject>().Where(lo => lo.Name == Constants.ANALYTICS_VH_UNITS_SOLD).FirstOrDefault();
                    else
                        analyticsChartsVehicleSalesUnitsSoldListObject = null;
                }
                return analyticsChartsVehicleSalesUnitsSoldListObject;
            }
        }

        // analyticsChartsVehicleSalesUnitGrossProfitListObject
        public static Excel.ListObject AnalyticsChartsVehicleSalesUnitGrossProfitListObject
        {
            get
            {
                if (analyticsChartsVehicleSalesUnitGrossProfitListObject == null)
                {
                    // Same pattern, matched against Constants.ANALYTICS_VH_UNIT_GP.
                    if (HomeChartsWorksheet != null)
                        analyticsChartsVehicleSalesUnitGrossProfitListObject = HomeChartsWorksheet.ListObjects
                            .Cast<Excel.ListObject>().Where(lo => lo.Name == Constants.ANALYTICS_VH_UNIT_GP).FirstOrDefault();
                    else
                        analyticsChartsVehicleSalesUnitGrossProfitListObject = null;
                }
                return analyticsChartsVehicleSalesUnitGrossProfitListObject;
            }
        }

        // analyticsChartsVehicleSalesUnitFIGrossProfitListObject
        public static Excel.ListObject AnalyticsChartsVehicleSalesUnitFIGrossProfitListObject
        {
            get
            {
                if (analyticsChartsVehicleSalesUnitFIGrossProfitListObject == null)
                {
                    // Same pattern, matched against Constants.ANALYTICS_VH_FI_GP.
                    if (HomeChartsWorksheet != null)
                        analyticsChartsVehicleSalesUnitFIGrossProfitListObject = HomeChartsWorksheet.ListObjects
                            .Cast<Excel.ListObject>().Where(lo => lo.Name == Constants.ANALYTICS_VH_FI_GP).FirstOrDefault();
                    else
                        analyticsChartsVehicleSalesUnitFIGrossProfitListObject = null;
                }
                return analyticsChartsVehicleSalesUnitFIGrossProfitListObject;
            }
        }

        // analyticsChartsInventoryGMListObject
        public static Excel.ListObject AnalyticsChartsInventoryGMListObject
        {
            get
            {
                if (analyticsChartsInventoryGMListObject == null)
                {
                    // Same pattern, matched against Constants.ANALYTICS_INVENTORY_GM.
                    if (HomeChartsWorksheet != null)
                        analyticsChartsInventoryGMListObject = HomeChartsWorksheet.ListObjects
                          .Cast<Excel.ListObject>().Where(lo => lo.Name == Constants.ANALYTICS_INVENTORY_GM).FirstOrDefault();
                    else
                        analyticsChartsInventoryGMListObject = null;
                }
                return analyticsChartsInventoryGMListObject;
            }
        }

        // analyticsChartsInventoryPartsListObject
        public static Excel.ListObject AnalyticsChartsInventoryPartsListObject
        {
            get
            {
                if (analyticsChartsInventoryPartsListObject == null)
                {
                    // Same pattern, matched against Constants.ANALYTICS_INVENTORY_PARTS.
                    if (HomeChartsWorksheet != null)
                        analyticsChartsInventoryPartsListObject = HomeChartsWorksheet.ListObjects
                         .Cast<Excel.ListObject>().Where(lo => lo.Name == Constants.ANALYTICS_INVENTORY_PARTS).FirstOrDefault();
                    else
                        analyticsChartsInventoryPartsListObject = null;
                }
                return analyticsChartsInventoryPartsListObject;
            }
        }

        // analyticsChartsInventoryOnlineListObject
        public static Excel.ListObject AnalyticsChartsInventoryOnlineListObject
        {
            get
            {
                if (analyticsChartsInventoryOnlineListObject == null)
                {
                    // Same pattern, matched against Constants.ANALYTICS_INVENTORY_ONLINE.
                    if (HomeChartsWorksheet != null)
                        analyticsChartsInventoryOnlineListObject = HomeChartsWorksheet.ListObjects
                           .Cast<Excel.ListObject>().Where(lo => lo.Name == Constants.ANALYTICS_INVENTORY_ONLINE).FirstOrDefault();
                    else
                        analyticsChartsInventoryOnlineListObject = null;
                }
                return analyticsChartsInventoryOnlineListObject;
            }
        }

        // analyticsChartsInventoryServiceListObject
        public static Excel.ListObject AnalyticsChartsInventoryServiceListObject
        {
            get
            {
                if (analyticsChartsInventoryServiceListObject == null)
                {
                    // Same pattern, matched against Constants.ANALYTICS_INVENTORY_SERVICE.
                    if (HomeChartsWorksheet != null)
                        analyticsChartsInventoryServiceListObject = HomeChartsWorksheet.ListObjects
                         .Cast<Excel.ListObject>().Where(lo => lo.Name == Constants.ANALYTICS_INVENTORY_SERVICE).FirstOrDefault();
                    else
                        analyticsChartsInventoryServiceListObject = null;
                }
                return analyticsChartsInventoryServiceListObject;
            }
        }

        // analyticsChartsUnitsSoldListObject
        public static Excel.ListObject AnalyticsChartsUnitsSoldListObject
        {
            get
            {
                if (analyticsChartsUnitsSoldListObject == null)
                {
                    // Same pattern, matched against Constants.ANALYTICS_UNITS_SOLD.
                    if (HomeChartsWorksheet != null)
                        analyticsChartsUnitsSoldListObject = HomeChartsWorksheet.ListObjects
                            .Cast<Excel.ListObject>().Where(lo => lo.Name == Constants.ANALYTICS_UNITS_SOLD).FirstOrDefault();
                    else
                        analyticsChartsUnitsSoldListObject = null;
                }
                return analyticsChartsUnitsSoldListObject;
            }
        }

        // analyticsChartsTechnicianListObject
        public static Excel.ListObject AnalyticsChartsTechnicianListObject
        {
            get
            {
                if (analyticsChartsTechnicianListObject == null)
                {
                    // Same pattern, matched against Constants.ANALYTICS_TECHNICIAN.
                    if (HomeChartsWorksheet != null)
                        analyticsChartsTechnicianListObject = HomeChartsWorksheet.ListObjects
                         .Cast<Excel.ListObject>().Where(lo => lo.Name == Constants.ANALYTICS_TECHNICIAN).FirstOrDefault();
                    else
                        analyticsChartsTechnicianListObject = null;
                }
                return analyticsChartsTechnicianListObject;
            }
        }

        // analyticsChartsCitListObject
        public static Excel.ListObject AnalyticsChartsCitListObject
        {
            get
            {
                if (analyticsChartsCitListObject == null)
                {
                    // Last of the charts-sheet tables, matched against Constants.ANALYTICS_CIT.
                    if (HomeChartsWorksheet != null)
                        analyticsChartsCitListObject = HomeChartsWorksheet.ListObjects
                         .Cast<Excel.ListObject>().Where(lo => lo.Name == Constants.ANALYTICS_CIT).FirstOrDefault();
                    else
                        analyticsChartsCitListObject = null;
                }
                return analyticsChartsCitListObject;
            }
        }

        // analyticsStoresListObject
        public static Excel.ListObject AnalyticsStoresListObject
        {
            get
            {
                // Resolved from the background sheet rather than the charts sheet. It is cached
                // only after a table is found.
                if (analyticsStoresListObject == null)
                {
                    // Looks for a table named exactly analyticsTableStores. Renaming that table in
                    // the workbook makes this return null on every call.
                    if (HomeBackgroundWorksheet != null)
                        analyticsStoresListObject = HomeBackgroundWorksheet.ListObjects
                         .Cast<Excel.ListObject>().Where(lo => lo.Name == "analyticsTableStores").FirstOrDefault();
                    else
                        analyticsStoresListObject = null;
                }
                return analyticsStoresListObject;
            }
        }

        // analyticsVehicleSalesListObject
        public static Excel.ListObject AnalyticsVehicleSalesListObject
        {
            get
            {
                if (analyticsVehicleSalesListObject == null)
                {
                    // Looks on the background sheet for a table named exactly
                    // analyticsTableVehicleSales.
                    if (HomeBackgroundWorksheet != null)
                        analyticsVehicleSalesListObject = HomeBackgroundWorksheet.ListObjects
                           .Cast<Excel.ListObject>().Where(lo => lo.Name == "analyticsTableVehicleSales").FirstOrDefault();
                    else
                        analyticsVehicleSalesListObject = null;
                }
                return analyticsVehicleSalesListObject;
            }
        }

        // analyticsInventoryGMListObject
        public static Excel.ListObject AnalyticsInventoryGMListObject
        {
            get
            {
                if (analyticsInventoryGMListObject == null)
                {
                    // Looks on the background sheet for a table named exactly analyticsTableGM.
                    if (HomeBackgroundWorksheet != null)
                        analyticsInventoryGMListObject = HomeBackgroundWorksheet.ListObjects
                        .Cast<Excel.ListObject>().Where(lo => lo.Name == "analyticsTableGM").FirstOrDefault();
                    else
                        analyticsInventoryGMListObject = null;
                }
                return analyticsInventoryGMListObject;
            }
        }

        // analyticsInventoryPartsListObject
        public static Excel.ListObject AnalyticsInventoryPartsListObject
        {
            get
            {
                if (analyticsInventoryPartsListObject == null)
                {
                    // Looks on the background sheet for a table named exactly analyticsTableParts.
                    if (HomeBackgroundWorksheet != null)
                        analyticsInventoryPartsListObject = HomeBackgroundWorksheet.ListObjects
                         .Cast<Excel.ListObject>().Where(lo => lo.Name == "analyticsTableParts").FirstOrDefault();
                    else
                        analyticsInventoryPartsListObject = null;
                }
                return analyticsInventoryPartsListObject;
            }
        }

        // analyticsInventoryOnlineListObject
        public static Excel.ListObject AnalyticsInventoryOnlineListObject
        {
            get
            {
                if (analyticsInventoryOnlineListObject == null)
                {
                    // Looks on the background sheet for a table named exactly
                    // analyticsTableOnline.
                    if (HomeBackgroundWorksheet != null)
                        analyticsInventoryOnlineListObject = HomeBackgroundWorksheet.ListObjects
                         .Cast<Excel.ListObject>().Where(lo => lo.Name == "analyticsTableOnline").FirstOrDefault();
                    else
                        analyticsInventoryOnlineListObject = null;
                }
                return analyticsInventoryOnlineListObject;
            }
        }

        // analyticsInventoryServiceListObject
        public static Excel.ListObject AnalyticsInventoryServiceListObject
        {
            get
            {
                if (analyticsInventoryServiceListObject == null)
                {
                    // Looks on the background sheet for a table named exactly
                    // analyticsTableService.
                    if (HomeBackgroundWorksheet != null)
                        analyticsInventoryServiceListObject = HomeBackgroundWorksheet.ListObjects
                         .Cast<Excel.ListObject>().Where(lo => lo.Name == "analyticsTableService").FirstOrDefault();
                    else
                        analyticsInventoryServiceListObject = null;
                }
                return analyticsInventoryServiceListObject;
            }
        }

        // analyticsItemsSoldListObject
        public static Excel.ListObject AnalyticsItemsSoldListObject
        {
            get
            {
                if (analyticsItemsSoldListObject == null)
                {
                    // Looks on the background sheet for a table named exactly
                    // analyticsTableItemsSold.
                    if (HomeBackgroundWorksheet != null)
                        analyticsItemsSoldListObject = HomeBackgroundWorksheet.ListObjects
                         .Cast<Excel.ListObject>().Where(lo => lo.Name == "analyticsTableItemsSold").FirstOrDefault();
                    else
                        analyticsItemsSoldListObject = null;
                }
                return analyticsItemsSoldListObject;
            }
        }

        // analyticsTechnicianListObject
        public static Excel.ListObject AnalyticsTechnicianListObject
        {
            get
            {
                if (analyticsTechnicianListObject == null)
                {
                    // Looks on the background sheet for a table named exactly
                    // analyticsTableTechnician.
                    if (HomeBackgroundWorksheet != null)
                        analyticsTechnicianListObject = HomeBackgroundWorksheet.ListObjects
                         .Cast<Excel.ListObject>().Where(lo => lo.Name == "analyticsTableTechnician").FirstOrDefault();
                    else
                        analyticsTechnicianListObject = null;
                }
                return analyticsTechnicianListObject;
            }
        }

        // analyticsCitListObject
        public static Excel.ListObject AnalyticsCitListObject
        {
            get
            {
                if (analyticsCitListObject == null)
                {
                    // Looks on the background sheet for a table named exactly analyticsTableCIT,
                    // with CIT in upper case; the comparison is case-sensitive.
                    if (HomeBackgroundWorksheet != null)
                        analyticsCitListObject = HomeBackgroundWorksheet.ListObjects
                         .Cast<Excel.ListObject>().Where(lo => lo.Name == "analyticsTableCIT").FirstOrDefault();
                    else
                        analyticsCitListObject = null;
                }
                // Returns null while the background sheet or this table cannot be found, so
                // callers have to check before using it.
                return analyticsCitListObject;
            }
        }
    }
}
