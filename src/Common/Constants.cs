/*
 * Holds the shared string names for the Radar code: worksheet and tab identifiers, window titles,
 * analytics keys, leaderboard keys and commission keys, grouped by the comments inside the class.
 * Every member is a const string, so each value is fixed at compile time and copied into the code
 * that reads it, and the class has no state or behaviour. The four window titles are read by
 * RadarUiManager.LaunchUI, which picks one per content control.
 */
namespace ZenleZo.Common
{
    /// <summary>
    /// Declared with no access modifier, so the class is internal to its assembly, and being static
    /// it cannot be instantiated.
    /// </summary>
    static class Constants
    {
        public const string RADAR_CUSTOM_PROPERTY = "HDRadarGen2";
        public const string ALL_ENTITIES_NAME = "All";

        public const string WORKSHEET_PROTECTION_PASSWORD = "mc";

        // Worksheets
        public const string HOME_WORKSHEET_INTERNAL_NAME = "ws_Home";
        /// <summary>
        /// Every data worksheet name below starts with wsData_, unlike the home worksheet name
        /// above it, and the two print names are the payroll and drilldown names with a Print
        /// suffix added.
        /// </summary>
        public const string HOME_BG_WORKSHEET_INTERNAL_NAME = "wsData_Home";
        public const string HOME_CHARTS_WORKSHEET_INTERNAL_NAME = "wsDataCharts_Home";
        public const string DAILY_SALES_LEADERBOARD_WORKSHEET_INTERNAL_NAME = "wsData_DailySalesLeaderboard";
        public const string DAILY_SALES_UPDATE_WORKSHEET_INTERNAL_NAME = "wsData_DailySales";
        public const string VEHICLE_MANAGEMENT_WORKSHEET_INTERNAL_NAME = "wsData_Vehicle_Sales";
        public const string VEHICLE_MANAGER_REPORT_WORKSHEET_INTERNAL_NAME = "wsData_Manager_Report";
        public const string VEHICLE_GP_DETAILS_WORKSHEET_INTERNAL_NAME = "wsData_GP_Details";
        public const string VEHICLE_SALES_LEADERBOARD_WORKSHEET_INTERNAL_NAME = "wsData_VehicleSalesLeaderboard";
        public const string VEHICLE_FINANCE_LEADERBOARD_WORKSHEET_INTERNAL_NAME = "wsData_FI_Leaderboard";
        public const string CIT_WORKSHEET_INTERNAL_NAME = "wsData_Cit";
        public const string COMMISSION_PAYROLL_WORKSHEET_INTERNAL_NAME = "wsData_CommissionPayroll";
        public const string COMMISSION_DRILLDOWN_WORKSHEET_INTERNAL_NAME = "wsData_CommissionDrilldown";
        public const string COMMISSION_PAYROLL_PRINT_WORKSHEET_INTERNAL_NAME = "wsData_CommissionPayrollPrint";
        public const string COMMISSION_DRILLDOWN_PRINT_WORKSHEET_INTERNAL_NAME = "wsData_CommissionDrilldownPrint";

        // Tabs
        public const string RADAR_HOME_TAB_NAME = "tabRadar";
        /// <summary>
        /// Each tab name starts with tab; this group has twelve names while RadarTab has thirteen
        /// members, so a tab name cannot be found from an enum member's position.
        /// </summary>
        public const string SALESPEOPLE_MGMT_TAB_NAME = "tabEmpMgmt";
        public const string VEHICLE_MGMT_TAB_NAME = "tabVehicleMgmt";
        public const string MANAGER_REPORT_TAB_NAME = "tabManagerReport";
        public const string VEHICLE_LEADERBOARD_TAB_NAME = "tabVehicleLeaderboard";
        public const string GP_DETAILS_TAB_NAME = "tabGpDetails";
        public const string FI_LEADERBOARD_TAB_NAME = "tabFILeaderboard";
        public const string DAILY_SALES_TAB_NAME = "tabDailySales";
        public const string LEADERBOARD_TAB_NAME = "tabLeaderboard";
        public const string CIT_TAB_NAME = "tabCit";
        public const string COMMISSION_PAYROLL_TAB_NAME = "tabCommissionPayroll";
        public const string COMMISSION_DRILLDOWN_TAB_NAME = "tabCommissionDrilldown";

        /// <summary>
        /// RadarUiManager.LaunchUI pairs each of these four titles with one RadarContentControl
        /// member and sends it as the Title of a LaunchUIEvent, so editing a value changes only the
        /// title that event carries.
        /// </summary>
        public const string SALESPEOPLE_MANAGEMENT_TITLE = "Salespeople Management";
        public const string VEHICLE_SALE_TITLE = "Vehicle Sales Entry";
        public const string VEHICLE_SALE_ALERT_TITLE = "Vehicle Sales Alerts";
        public const string CIT_MANAGEMENT_TITLE = "CIT Management";

        // Analytics
        public const string ANALYTICS_STORES = "Stores";
        /// <summary>
        /// These keys share no prefix, and ANALYTICS_UNITS_SOLD and ANALYTICS_VH_UNITS_SOLD hold
        /// different strings, so one cannot stand in for the other.
        /// </summary>
        public const string ANALYTICS_VH_SALES = "VehicleSales";
        public const string ANALYTICS_VH_UNITS_SOLD = "VehicleSalesUnitsSold";
        public const string ANALYTICS_VH_UNIT_GP = "VehicleSalesUnitGP";
        public const string ANALYTICS_VH_FI_GP = "VehicleSalesFIGP";
        public const string ANALYTICS_INVENTORY_GM = "Inventory_GM";
        public const string ANALYTICS_INVENTORY_PARTS = "Inventory_Parts";
        public const string ANALYTICS_INVENTORY_ONLINE = "Inventory_Online";
        public const string ANALYTICS_INVENTORY_SERVICE = "Inventory_Service";
        public const string ANALYTICS_CIT = "CIT";
        public const string ANALYTICS_UNITS_SOLD = "UnitsSold";
        public const string ANALYTICS_TECHNICIAN = "Technician";

        // Daily Sales Leaderboard
        public const string DAILY_SALES = "daily_sales";
        /// <summary>
        /// The MTD key is the daily key with an _mtd suffix.
        /// </summary>
        public const string DAILY_SALES_MTD = "daily_sales_mtd";

        //Leaderboard
        public const string LEADERBOARD_ROSTER_GM = "lb_roster_GM";
        /// <summary>
        /// Keys follow lb_roster_ plus a department suffix, and lb_sales_ plus CY or PY, then A or
        /// U, then a department suffix; the suffixes GM, OL, POTC, SRV and TCH run in the same
        /// order as the five LeaderboardDepartment members. Rosters vary only by department, giving
        /// five keys, while sales keys vary by year, salesperson type and department, giving 2 × 2
        /// × 5 = 20, so a sixth department would need one roster key and four sales keys.
        /// </summary>
        public const string LEADERBOARD_ROSTER_OL = "lb_roster_OL";
        public const string LEADERBOARD_ROSTER_POTC = "lb_roster_POTC";
        public const string LEADERBOARD_ROSTER_SRV = "lb_roster_SRV";
        public const string LEADERBOARD_ROSTER_TCH = "lb_roster_TCH";
        public const string LEADERBOARD_SALES_CURRENT_ASSIGNED_GM = "lb_sales_CY_A_GM";
        public const string LEADERBOARD_SALES_CURRENT_ASSIGNED_OL = "lb_sales_CY_A_OL";
        public const string LEADERBOARD_SALES_CURRENT_ASSIGNED_POTC = "lb_sales_CY_A_POTC";
        public const string LEADERBOARD_SALES_CURRENT_ASSIGNED_SRV = "lb_sales_CY_A_SRV";
        public const string LEADERBOARD_SALES_CURRENT_ASSIGNED_TCH = "lb_sales_CY_A_TCH";
        public const string LEADERBOARD_SALES_CURRENT_UNASSIGNED_GM = "lb_sales_CY_U_GM";
        public const string LEADERBOARD_SALES_CURRENT_UNASSIGNED_OL = "lb_sales_CY_U_OL";
        public const string LEADERBOARD_SALES_CURRENT_UNASSIGNED_POTC = "lb_sales_CY_U_POTC";
        public const string LEADERBOARD_SALES_CURRENT_UNASSIGNED_SRV = "lb_sales_CY_U_SRV";
        public const string LEADERBOARD_SALES_CURRENT_UNASSIGNED_TCH = "lb_sales_CY_U_TCH";
        public const string LEADERBOARD_SALES_PREVIOUS_ASSIGNED_GM = "lb_sales_PY_A_GM";
        public const string LEADERBOARD_SALES_PREVIOUS_ASSIGNED_OL = "lb_sales_PY_A_OL";
        public const string LEADERBOARD_SALES_PREVIOUS_ASSIGNED_POTC = "lb_sales_PY_A_POTC";
        public const string LEADERBOARD_SALES_PREVIOUS_ASSIGNED_SRV = "lb_sales_PY_A_SRV";
        public const string LEADERBOARD_SALES_PREVIOUS_ASSIGNED_TCH = "lb_sales_PY_A_TCH";
        public const string LEADERBOARD_SALES_PREVIOUS_UNASSIGNED_GM = "lb_sales_PY_U_GM";
        public const string LEADERBOARD_SALES_PREVIOUS_UNASSIGNED_OL = "lb_sales_PY_U_OL";
        public const string LEADERBOARD_SALES_PREVIOUS_UNASSIGNED_POTC = "lb_sales_PY_U_POTC";
        public const string LEADERBOARD_SALES_PREVIOUS_UNASSIGNED_SRV = "lb_sales_PY_U_SRV";
        public const string LEADERBOARD_SALES_PREVIOUS_UNASSIGNED_TCH = "lb_sales_PY_U_TCH";

        // Inventory Report
        public const string UNASSIGNED_SALES_PERSON_NAME = "Unassigned";

        // Commission
        public const string COMMISSION_SUMMARY = "Commission_Summary";
        /// <summary>
        /// The three commission keys line up by name with the three CommissionDetailType members
        /// other than None.
        /// </summary>
        public const string COMMISSION_RATES_SALES = "Commission_Rates_Sales";
        public const string COMMISSION_RATES_FI = "Commission_Rates_FI";
    }
}
