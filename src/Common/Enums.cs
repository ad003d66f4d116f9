/*
 * Declares the enums the Radar code chooses between. No member is given an explicit value, so each
 * is numbered by position from zero and each enum's default is its first member; BooleanOption,
 * for example, defaults to Yes, not No.
 */
namespace ZenleZo.Common
{
    public enum BooleanOption
    {
        Yes, No
    }

    public enum CitAlertFilterType
    {
        All, Funding, Titlework, TradeTitlework
    }

    public enum CommissionDetailType
    {
        None, Summary, SalesRates, FiRates
    }

    public enum CommissionReportType
    {
        Payroll, Drilldown
    }

    public enum LeaderboardDepartment
    {
        GeneralMerchandise, Online, PartsOtc, Service, Technician
    }

    public enum LeaderboardReportType
    {
        Roster, SalesSummary
    }

    public enum LeaderboardSalespersonType
    {
        Assigned, UnAssigned
    }

    public enum LeaderboardYearType
    {
        CurrentYear, PreviousYear
    }

    /// <summary>
    /// RadarUiManager.LaunchUI has one case per member here; a member without a case leaves no
    /// control, so nothing is launched for it.
    /// </summary>
    public enum RadarContentControl
    {
        EmployeeManagemnetControl, VehicleSalesEntryControl, VehicleSalesAlertControl, CitSalesEntryControl
    }

    public enum RadarTab
    {
        Radar, PermissionManagement, VehicleManagement, EmployeeManagement, ManagerReport, VehicleLeaderboardReport, GpDetails, FinanceLeaderboardReport, DailySales,
        Leaderboard, Cit, CommissionPayroll, CommissionDrilldown
    }
}
