namespace ZenleZo
{
    public partial class MainRibbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MainRibbon()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl1 = this.Factory.CreateRibbonDropDownItem();
            Microsoft.Office.Tools.Ribbon.RibbonDropDownItem ribbonDropDownItemImpl2 = this.Factory.CreateRibbonDropDownItem();
            this.tabVehicleMgmt = this.Factory.CreateRibbonTab();
            this.group2 = this.Factory.CreateRibbonGroup();
            this.txtStartDate = this.Factory.CreateRibbonEditBox();
            this.txtEndDate = this.Factory.CreateRibbonEditBox();
            this.btnLoadSalesList = this.Factory.CreateRibbonButton();
            this.btnVehicleEntryStartDate = this.Factory.CreateRibbonButton();
            this.btnVehicleEntryEndDate = this.Factory.CreateRibbonButton();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.ddVhMgmtStores = this.Factory.CreateRibbonDropDown();
            this.group3 = this.Factory.CreateRibbonGroup();
            this.btnAddNewSale = this.Factory.CreateRibbonButton();
            this.btnEditSelectedSale = this.Factory.CreateRibbonButton();
            this.btnAlerts = this.Factory.CreateRibbonButton();
            this.group4 = this.Factory.CreateRibbonGroup();
            this.btnVehicleSalesManagerRptNav1 = this.Factory.CreateRibbonButton();
            this.btnVehicleSalesLeaderboardNav1 = this.Factory.CreateRibbonButton();
            this.btnFnILeaderboardNav1 = this.Factory.CreateRibbonButton();
            this.tabRadar = this.Factory.CreateRibbonTab();
            this.group5 = this.Factory.CreateRibbonGroup();
            this.btnChangePassword = this.Factory.CreateRibbonButton();
            this.btnLogout = this.Factory.CreateRibbonButton();
            this.btnLogin = this.Factory.CreateRibbonButton();
            this.grpUserManagement = this.Factory.CreateRibbonGroup();
            this.btnUserMgmt = this.Factory.CreateRibbonButton();
            this.btnManageSalespeople = this.Factory.CreateRibbonButton();
            this.grpDashboard = this.Factory.CreateRibbonGroup();
            this.button8 = this.Factory.CreateRibbonButton();
            this.grpVehicleSales = this.Factory.CreateRibbonGroup();
            this.button1 = this.Factory.CreateRibbonButton();
            this.button2 = this.Factory.CreateRibbonButton();
            this.button4 = this.Factory.CreateRibbonButton();
            this.button3 = this.Factory.CreateRibbonButton();
            this.grpDailySales = this.Factory.CreateRibbonGroup();
            this.button5 = this.Factory.CreateRibbonButton();
            this.button6 = this.Factory.CreateRibbonButton();
            this.grpCit = this.Factory.CreateRibbonGroup();
            this.button7 = this.Factory.CreateRibbonButton();
            this.grpCommission = this.Factory.CreateRibbonGroup();
            this.button9 = this.Factory.CreateRibbonButton();
            this.button10 = this.Factory.CreateRibbonButton();
            this.tabManagerReport = this.Factory.CreateRibbonTab();
            this.group6 = this.Factory.CreateRibbonGroup();
            this.txtMgrRptStartDate = this.Factory.CreateRibbonEditBox();
            this.txtMgrRptEndDate = this.Factory.CreateRibbonEditBox();
            this.btnLoadManagerReport = this.Factory.CreateRibbonButton();
            this.btnMgrRptStartDate = this.Factory.CreateRibbonButton();
            this.btnMgrRptEndDate = this.Factory.CreateRibbonButton();
            this.group8 = this.Factory.CreateRibbonGroup();
            this.btnVehicleSalesEntryNav1 = this.Factory.CreateRibbonButton();
            this.btnVehicleSalesLeaderboardNav2 = this.Factory.CreateRibbonButton();
            this.btnFnILeaderboardNav2 = this.Factory.CreateRibbonButton();
            this.tabVehicleLeaderboard = this.Factory.CreateRibbonTab();
            this.group7 = this.Factory.CreateRibbonGroup();
            this.txtVhLbStartDate = this.Factory.CreateRibbonEditBox();
            this.txtVhLbEndDate = this.Factory.CreateRibbonEditBox();
            this.btnVhLbLoadReport = this.Factory.CreateRibbonButton();
            this.btnLbCalStartDate = this.Factory.CreateRibbonButton();
            this.btnLbCalEndDate = this.Factory.CreateRibbonButton();
            this.group9 = this.Factory.CreateRibbonGroup();
            this.btnVehicleSalesEntryNav2 = this.Factory.CreateRibbonButton();
            this.btnVehicleSalesManagerRptNav2 = this.Factory.CreateRibbonButton();
            this.btnFnILeaderboardNav3 = this.Factory.CreateRibbonButton();
            this.tabGpDetails = this.Factory.CreateRibbonTab();
            this.group10 = this.Factory.CreateRibbonGroup();
            this.txtGpDtlsStartDate = this.Factory.CreateRibbonEditBox();
            this.txtGpDtlsEndDate = this.Factory.CreateRibbonEditBox();
            this.btnGpDtlsLoadSales = this.Factory.CreateRibbonButton();
            this.btnGpDtlsStartDate = this.Factory.CreateRibbonButton();
            this.btnGpDtlsEndDate = this.Factory.CreateRibbonButton();
            this.group29 = this.Factory.CreateRibbonGroup();
            this.ddGpDtlStores = this.Factory.CreateRibbonDropDown();
            this.ddTypeOfSale = this.Factory.CreateRibbonDropDown();
            this.group12 = this.Factory.CreateRibbonGroup();
            this.btnGpDtlsEditSale = this.Factory.CreateRibbonButton();
            this.btnVehicleSalesEntryNav3 = this.Factory.CreateRibbonButton();
            this.btnVehicleSalesManagerRptNav3 = this.Factory.CreateRibbonButton();
            this.btnVehicleSalesLeaderboardNav3 = this.Factory.CreateRibbonButton();
            this.btnFnILeaderboardNav4 = this.Factory.CreateRibbonButton();
            this.tabFILeaderboard = this.Factory.CreateRibbonTab();
            this.group13 = this.Factory.CreateRibbonGroup();
            this.txtFiLbStartDate = this.Factory.CreateRibbonEditBox();
            this.txtFiLbEndDate = this.Factory.CreateRibbonEditBox();
            this.btnFiLbLoadReport = this.Factory.CreateRibbonButton();
            this.btnFiLbStartDate = this.Factory.CreateRibbonButton();
            this.btnFiLbEndDate = this.Factory.CreateRibbonButton();
            this.group14 = this.Factory.CreateRibbonGroup();
            this.btnVehicleSalesEntryNav4 = this.Factory.CreateRibbonButton();
            this.btnVehicleSalesManagerRptNav4 = this.Factory.CreateRibbonButton();
            this.btnVehicleSalesLeaderboardNav4 = this.Factory.CreateRibbonButton();
            this.tabDailySales = this.Factory.CreateRibbonTab();
            this.group15 = this.Factory.CreateRibbonGroup();
            this.txtDsDate = this.Factory.CreateRibbonEditBox();
            this.ddDailySalesDepartments = this.Factory.CreateRibbonDropDown();
            this.btnLoadDailySalesEntries = this.Factory.CreateRibbonButton();
            this.btnDailySalesDate = this.Factory.CreateRibbonButton();
            this.group11 = this.Factory.CreateRibbonGroup();
            this.ddDailSalesStores = this.Factory.CreateRibbonDropDown();
            this.group16 = this.Factory.CreateRibbonGroup();
            this.btnSaveDailySalesEntries = this.Factory.CreateRibbonButton();
            this.btnDailySalesLeaderboardNav = this.Factory.CreateRibbonButton();
            this.tabLeaderboard = this.Factory.CreateRibbonTab();
            this.group17 = this.Factory.CreateRibbonGroup();
            this.txtLbStartDate = this.Factory.CreateRibbonEditBox();
            this.txtLbEndDate = this.Factory.CreateRibbonEditBox();
            this.btnLbLoadReport = this.Factory.CreateRibbonButton();
            this.btnLbStartDate = this.Factory.CreateRibbonButton();
            this.btnLbEndDate = this.Factory.CreateRibbonButton();
            this.group18 = this.Factory.CreateRibbonGroup();
            this.ddLeaderboardDepartments = this.Factory.CreateRibbonDropDown();
            this.group30 = this.Factory.CreateRibbonGroup();
            this.btnLeaderboardDailySalesNav = this.Factory.CreateRibbonButton();
            this.tabCit = this.Factory.CreateRibbonTab();
            this.group19 = this.Factory.CreateRibbonGroup();
            this.txtCitStartDate = this.Factory.CreateRibbonEditBox();
            this.txtCitEndDate = this.Factory.CreateRibbonEditBox();
            this.btnLoadCitList = this.Factory.CreateRibbonButton();
            this.btnCitStartDate = this.Factory.CreateRibbonButton();
            this.btnCitEndDate = this.Factory.CreateRibbonButton();
            this.group20 = this.Factory.CreateRibbonGroup();
            this.ddCitStores = this.Factory.CreateRibbonDropDown();
            this.chkIncludeIncompleteContracts = this.Factory.CreateRibbonCheckBox();
            this.chkIncludeCompletedContracts = this.Factory.CreateRibbonCheckBox();
            this.ddCitDataSetView = this.Factory.CreateRibbonDropDown();
            this.group21 = this.Factory.CreateRibbonGroup();
            this.btnEditCit = this.Factory.CreateRibbonButton();
            this.tabCommissionPayroll = this.Factory.CreateRibbonTab();
            this.group22 = this.Factory.CreateRibbonGroup();
            this.txtCommPayrollStartDate = this.Factory.CreateRibbonEditBox();
            this.txtCommPayrollEndDate = this.Factory.CreateRibbonEditBox();
            this.btnCommPayrollLoadReport = this.Factory.CreateRibbonButton();
            this.btnCommPayrollStartDate = this.Factory.CreateRibbonButton();
            this.btnCommPayrollEndDate = this.Factory.CreateRibbonButton();
            this.group23 = this.Factory.CreateRibbonGroup();
            this.ddCommPayrollStores = this.Factory.CreateRibbonDropDown();
            this.btnCommPayrollLoadDdReport = this.Factory.CreateRibbonButton();
            this.btnCommPayrollNavigateDd = this.Factory.CreateRibbonButton();
            this.group24 = this.Factory.CreateRibbonGroup();
            this.btnCommPayrollPrint = this.Factory.CreateRibbonButton();
            this.btnCommPayrollPdf = this.Factory.CreateRibbonButton();
            this.group28 = this.Factory.CreateRibbonGroup();
            this.btnPrintAllReports = this.Factory.CreateRibbonButton();
            this.btnSaveReportsToPdf = this.Factory.CreateRibbonButton();
            this.btnPrintAndSaveToPdf = this.Factory.CreateRibbonButton();
            this.tabCommissionDrilldown = this.Factory.CreateRibbonTab();
            this.group25 = this.Factory.CreateRibbonGroup();
            this.txtCommDdStartDate = this.Factory.CreateRibbonEditBox();
            this.txtCommDdEndDate = this.Factory.CreateRibbonEditBox();
            this.btnCommDdLoadReport = this.Factory.CreateRibbonButton();
            this.btnCommDdStartDate = this.Factory.CreateRibbonButton();
            this.btnCommDdEndDate = this.Factory.CreateRibbonButton();
            this.group26 = this.Factory.CreateRibbonGroup();
            this.ddCommDdStores = this.Factory.CreateRibbonDropDown();
            this.ddCommDdSalesperson = this.Factory.CreateRibbonDropDown();
            this.ddCommDdId = this.Factory.CreateRibbonDropDown();
            this.group27 = this.Factory.CreateRibbonGroup();
            this.btnCommDdPrint = this.Factory.CreateRibbonButton();
            this.btnCommDdPdf = this.Factory.CreateRibbonButton();
            this.btnCommDdNavigatePayroll = this.Factory.CreateRibbonButton();
            this.group31 = this.Factory.CreateRibbonGroup();
            this.group32 = this.Factory.CreateRibbonGroup();
            this.tabVehicleMgmt.SuspendLayout();
            this.group2.SuspendLayout();
            this.group1.SuspendLayout();
            this.group3.SuspendLayout();
            this.group4.SuspendLayout();
            this.tabRadar.SuspendLayout();
            this.group5.SuspendLayout();
            this.grpUserManagement.SuspendLayout();
            this.grpDashboard.SuspendLayout();
            this.grpVehicleSales.SuspendLayout();
            this.grpDailySales.SuspendLayout();
            this.grpCit.SuspendLayout();
            this.grpCommission.SuspendLayout();
            this.tabManagerReport.SuspendLayout();
            this.group6.SuspendLayout();
            this.group8.SuspendLayout();
            this.tabVehicleLeaderboard.SuspendLayout();
            this.group7.SuspendLayout();
            this.group9.SuspendLayout();
            this.tabGpDetails.SuspendLayout();
            this.group10.SuspendLayout();
            this.group29.SuspendLayout();
            this.group12.SuspendLayout();
            this.tabFILeaderboard.SuspendLayout();
            this.group13.SuspendLayout();
            this.group14.SuspendLayout();
            this.tabDailySales.SuspendLayout();
            this.group15.SuspendLayout();
            this.group11.SuspendLayout();
            this.group16.SuspendLayout();
            this.tabLeaderboard.SuspendLayout();
            this.group17.SuspendLayout();
            this.group18.SuspendLayout();
            this.group30.SuspendLayout();
            this.tabCit.SuspendLayout();
            this.group19.SuspendLayout();
            this.group20.SuspendLayout();
            this.group21.SuspendLayout();
            this.tabCommissionPayroll.SuspendLayout();
            this.group22.SuspendLayout();
            this.group23.SuspendLayout();
            this.group24.SuspendLayout();
            this.group28.SuspendLayout();
            this.tabCommissionDrilldown.SuspendLayout();
            this.group25.SuspendLayout();
            this.group26.SuspendLayout();
            this.group27.SuspendLayout();
            this.group31.SuspendLayout();
            this.group32.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabVehicleMgmt
            // 
            this.tabVehicleMgmt.Groups.Add(this.group2);
            this.tabVehicleMgmt.Groups.Add(this.group1);
            this.tabVehicleMgmt.Groups.Add(this.group3);
            this.tabVehicleMgmt.Groups.Add(this.group4);
            this.tabVehicleMgmt.Label = "Vehicle Management";
            this.tabVehicleMgmt.Name = "tabVehicleMgmt";
            this.tabVehicleMgmt.Visible = false;
            // 
            // group2
            // 
            this.group2.Items.Add(this.txtStartDate);
            this.group2.Items.Add(this.txtEndDate);
            this.group2.Items.Add(this.btnLoadSalesList);
            this.group2.Items.Add(this.btnVehicleEntryStartDate);
            this.group2.Items.Add(this.btnVehicleEntryEndDate);
            this.group2.Name = "group2";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Label = "Start Date";
            this.txtStartDate.MaxLength = 10;
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Text = null;
            // 
            // txtEndDate
            // 
            this.txtEndDate.Label = "End Date";
            this.txtEndDate.MaxLength = 10;
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Text = null;
            // 
            // btnLoadSalesList
            // 
            this.btnLoadSalesList.Label = "Load Data";
            this.btnLoadSalesList.Name = "btnLoadSalesList";
            this.btnLoadSalesList.OfficeImageId = "RefreshAll";
            this.btnLoadSalesList.ShowImage = true;
            this.btnLoadSalesList.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnLoadSalesList_Click);
            // 
            // btnVehicleEntryStartDate
            // 
            this.btnVehicleEntryStartDate.Label = " ";
            this.btnVehicleEntryStartDate.Name = "btnVehicleEntryStartDate";
            this.btnVehicleEntryStartDate.OfficeImageId = "CalendarsGallery";
            this.btnVehicleEntryStartDate.ShowImage = true;
            this.btnVehicleEntryStartDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleEntryCalStart_Click);
            // 
            // btnVehicleEntryEndDate
            // 
            this.btnVehicleEntryEndDate.Label = " ";
            this.btnVehicleEntryEndDate.Name = "btnVehicleEntryEndDate";
            this.btnVehicleEntryEndDate.OfficeImageId = "CalendarsGallery";
            this.btnVehicleEntryEndDate.ShowImage = true;
            this.btnVehicleEntryEndDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleEntryCalEnd_Click);
            // 
            // group1
            // 
            this.group1.Items.Add(this.ddVhMgmtStores);
            this.group1.Name = "group1";
            // 
            // ddVhMgmtStores
            // 
            this.ddVhMgmtStores.Label = "Store";
            this.ddVhMgmtStores.Name = "ddVhMgmtStores";
            // 
            // group3
            // 
            this.group3.Items.Add(this.btnAddNewSale);
            this.group3.Items.Add(this.btnEditSelectedSale);
            this.group3.Items.Add(this.btnAlerts);
            this.group3.Name = "group3";
            // 
            // btnAddNewSale
            // 
            this.btnAddNewSale.Label = "Add New Sale";
            this.btnAddNewSale.Name = "btnAddNewSale";
            this.btnAddNewSale.OfficeImageId = "AddAccount";
            this.btnAddNewSale.ShowImage = true;
            this.btnAddNewSale.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnAddNewSale_Click);
            // 
            // btnEditSelectedSale
            // 
            this.btnEditSelectedSale.Label = "Edit Selected Sale";
            this.btnEditSelectedSale.Name = "btnEditSelectedSale";
            this.btnEditSelectedSale.OfficeImageId = "BlogPublishDraft";
            this.btnEditSelectedSale.ShowImage = true;
            this.btnEditSelectedSale.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnEditSelectedSale_Click);
            // 
            // btnAlerts
            // 
            this.btnAlerts.Label = "Alert Messaging";
            this.btnAlerts.Name = "btnAlerts";
            this.btnAlerts.OfficeImageId = "ReviewShowAllComments";
            this.btnAlerts.ShowImage = true;
            this.btnAlerts.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnAlerts_Click);
            // 
            // group4
            // 
            this.group4.Items.Add(this.btnVehicleSalesManagerRptNav1);
            this.group4.Items.Add(this.btnVehicleSalesLeaderboardNav1);
            this.group4.Items.Add(this.btnFnILeaderboardNav1);
            this.group4.Name = "group4";
            // 
            // btnVehicleSalesManagerRptNav1
            // 
            this.btnVehicleSalesManagerRptNav1.Label = "Vehicle Sales Manager Report";
            this.btnVehicleSalesManagerRptNav1.Name = "btnVehicleSalesManagerRptNav1";
            this.btnVehicleSalesManagerRptNav1.OfficeImageId = "GoTo";
            this.btnVehicleSalesManagerRptNav1.ShowImage = true;
            this.btnVehicleSalesManagerRptNav1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleSalesManagerRptNav_Click);
            // 
            // btnVehicleSalesLeaderboardNav1
            // 
            this.btnVehicleSalesLeaderboardNav1.Label = "Vehicle Sales Leaderboard";
            this.btnVehicleSalesLeaderboardNav1.Name = "btnVehicleSalesLeaderboardNav1";
            this.btnVehicleSalesLeaderboardNav1.OfficeImageId = "GoTo";
            this.btnVehicleSalesLeaderboardNav1.ShowImage = true;
            this.btnVehicleSalesLeaderboardNav1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleSalesLeaderboardNav_Click);
            // 
            // btnFnILeaderboardNav1
            // 
            this.btnFnILeaderboardNav1.Label = "F&&I Leaderboard";
            this.btnFnILeaderboardNav1.Name = "btnFnILeaderboardNav1";
            this.btnFnILeaderboardNav1.OfficeImageId = "GoTo";
            this.btnFnILeaderboardNav1.ShowImage = true;
            this.btnFnILeaderboardNav1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnFnILeaderboardNav_Click);
            // 
            // tabRadar
            // 
            this.tabRadar.Groups.Add(this.group5);
            this.tabRadar.Groups.Add(this.grpUserManagement);
            this.tabRadar.Groups.Add(this.grpDashboard);
            this.tabRadar.Groups.Add(this.grpVehicleSales);
            this.tabRadar.Groups.Add(this.grpDailySales);
            this.tabRadar.Groups.Add(this.grpCit);
            this.tabRadar.Groups.Add(this.grpCommission);
            this.tabRadar.Label = "Radar";
            this.tabRadar.Name = "tabRadar";
            this.tabRadar.Visible = false;
            // 
            // group5
            // 
            this.group5.Items.Add(this.btnChangePassword);
            this.group5.Items.Add(this.btnLogout);
            this.group5.Items.Add(this.btnLogin);
            this.group5.Label = "Access Mgmt";
            this.group5.Name = "group5";
            // 
            // btnChangePassword
            // 
            this.btnChangePassword.Label = "Change Password";
            this.btnChangePassword.Name = "btnChangePassword";
            this.btnChangePassword.OfficeImageId = "NeedPassword";
            this.btnChangePassword.ShowImage = true;
            this.btnChangePassword.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnChangePassword_Click);
            // 
            // btnLogout
            // 
            this.btnLogout.Label = "Log Out";
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.OfficeImageId = "NotebookClose";
            this.btnLogout.ShowImage = true;
            this.btnLogout.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnLogout_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Label = "Log In";
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.OfficeImageId = "SiteCollectionAdmins";
            this.btnLogin.ShowImage = true;
            this.btnLogin.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnLogin_Click);
            // 
            // grpUserManagement
            // 
            this.grpUserManagement.Items.Add(this.btnUserMgmt);
            this.grpUserManagement.Items.Add(this.btnManageSalespeople);
            this.grpUserManagement.Label = "Employee/User";
            this.grpUserManagement.Name = "grpUserManagement";
            // 
            // btnUserMgmt
            // 
            this.btnUserMgmt.Label = "User Management";
            this.btnUserMgmt.Name = "btnUserMgmt";
            this.btnUserMgmt.OfficeImageId = "AccountSettings";
            this.btnUserMgmt.ShowImage = true;
            this.btnUserMgmt.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnUserMgmt_Click);
            // 
            // btnManageSalespeople
            // 
            this.btnManageSalespeople.Label = "Manage Salespeople";
            this.btnManageSalespeople.Name = "btnManageSalespeople";
            this.btnManageSalespeople.OfficeImageId = "CoauthorCount";
            this.btnManageSalespeople.ShowImage = true;
            this.btnManageSalespeople.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnManageEmployees_Click);
            // 
            // grpDashboard
            // 
            this.grpDashboard.Items.Add(this.button8);
            this.grpDashboard.Label = "Dashboard";
            this.grpDashboard.Name = "grpDashboard";
            // 
            // button8
            // 
            this.button8.Label = "Refresh All Data";
            this.button8.Name = "button8";
            this.button8.OfficeImageId = "Refresh";
            this.button8.ShowImage = true;
            this.button8.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnAnalyticsRefreshAll_Click);
            // 
            // grpVehicleSales
            // 
            this.grpVehicleSales.Items.Add(this.button1);
            this.grpVehicleSales.Items.Add(this.button2);
            this.grpVehicleSales.Items.Add(this.button4);
            this.grpVehicleSales.Items.Add(this.button3);
            this.grpVehicleSales.Label = "Vehicle Sales";
            this.grpVehicleSales.Name = "grpVehicleSales";
            // 
            // button1
            // 
            this.button1.Label = "Unit Doc Entry";
            this.button1.Name = "button1";
            this.button1.OfficeImageId = "GoTo";
            this.button1.ShowImage = true;
            this.button1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleSalesEntryNav_Click);
            // 
            // button2
            // 
            this.button2.Label = "Unit Leaderboard";
            this.button2.Name = "button2";
            this.button2.OfficeImageId = "GoTo";
            this.button2.ShowImage = true;
            this.button2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleSalesLeaderboardNav_Click);
            // 
            // button4
            // 
            this.button4.Label = "Unit Manager Report";
            this.button4.Name = "button4";
            this.button4.OfficeImageId = "GoTo";
            this.button4.ShowImage = true;
            this.button4.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleSalesManagerRptNav_Click);
            // 
            // button3
            // 
            this.button3.Label = "F&&I Leaderboard";
            this.button3.Name = "button3";
            this.button3.OfficeImageId = "GoTo";
            this.button3.ShowImage = true;
            this.button3.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnFnILeaderboardNav_Click);
            // 
            // grpDailySales
            // 
            this.grpDailySales.Items.Add(this.button5);
            this.grpDailySales.Items.Add(this.button6);
            this.grpDailySales.Label = "Daily Sales";
            this.grpDailySales.Name = "grpDailySales";
            // 
            // button5
            // 
            this.button5.Label = "Daily Sales Update";
            this.button5.Name = "button5";
            this.button5.OfficeImageId = "GoTo";
            this.button5.ShowImage = true;
            this.button5.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnLeaderboardDailySalesNav_Click);
            // 
            // button6
            // 
            this.button6.Label = "Leaderboard Report";
            this.button6.Name = "button6";
            this.button6.OfficeImageId = "GoTo";
            this.button6.ShowImage = true;
            this.button6.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnDailySalesLeaderboardNav_Click);
            // 
            // grpCit
            // 
            this.grpCit.Items.Add(this.button7);
            this.grpCit.Label = "CIT";
            this.grpCit.Name = "grpCit";
            // 
            // button7
            // 
            this.button7.Label = "Contracts In Transit";
            this.button7.Name = "button7";
            this.button7.OfficeImageId = "GoTo";
            this.button7.ShowImage = true;
            this.button7.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnContractsInTransitNavigation_Click);
            // 
            // grpCommission
            // 
            this.grpCommission.Items.Add(this.button9);
            this.grpCommission.Items.Add(this.button10);
            this.grpCommission.Label = "Commission";
            this.grpCommission.Name = "grpCommission";
            // 
            // button9
            // 
            this.button9.Label = "Commission Payroll";
            this.button9.Name = "button9";
            this.button9.OfficeImageId = "GoTo";
            this.button9.ShowImage = true;
            this.button9.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCommDdNavigatePayroll_Click);
            // 
            // button10
            // 
            this.button10.Label = "Commission Drilldown";
            this.button10.Name = "button10";
            this.button10.OfficeImageId = "GoTo";
            this.button10.ShowImage = true;
            this.button10.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCommPayrollNavigateDd_Click);
            // 
            // tabManagerReport
            // 
            this.tabManagerReport.Groups.Add(this.group6);
            this.tabManagerReport.Groups.Add(this.group8);
            this.tabManagerReport.Label = "Manager Report";
            this.tabManagerReport.Name = "tabManagerReport";
            this.tabManagerReport.Visible = false;
            // 
            // group6
            // 
            this.group6.Items.Add(this.txtMgrRptStartDate);
            this.group6.Items.Add(this.txtMgrRptEndDate);
            this.group6.Items.Add(this.btnLoadManagerReport);
            this.group6.Items.Add(this.btnMgrRptStartDate);
            this.group6.Items.Add(this.btnMgrRptEndDate);
            this.group6.Name = "group6";
            // 
            // txtMgrRptStartDate
            // 
            this.txtMgrRptStartDate.Label = "Start Date";
            this.txtMgrRptStartDate.MaxLength = 10;
            this.txtMgrRptStartDate.Name = "txtMgrRptStartDate";
            this.txtMgrRptStartDate.Text = null;
            // 
            // txtMgrRptEndDate
            // 
            this.txtMgrRptEndDate.Label = "End Date";
            this.txtMgrRptEndDate.MaxLength = 10;
            this.txtMgrRptEndDate.Name = "txtMgrRptEndDate";
            this.txtMgrRptEndDate.Text = null;
            // 
            // btnLoadManagerReport
            // 
            this.btnLoadManagerReport.Label = "Load Data";
            this.btnLoadManagerReport.Name = "btnLoadManagerReport";
            this.btnLoadManagerReport.OfficeImageId = "RefreshAll";
            this.btnLoadManagerReport.ShowImage = true;
            this.btnLoadManagerReport.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnLoadManagerReport_Click);
            // 
            // btnMgrRptStartDate
            // 
            this.btnMgrRptStartDate.Label = " ";
            this.btnMgrRptStartDate.Name = "btnMgrRptStartDate";
            this.btnMgrRptStartDate.OfficeImageId = "CalendarsGallery";
            this.btnMgrRptStartDate.ShowImage = true;
            this.btnMgrRptStartDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnMgrRptStartDate_Click);
            // 
            // btnMgrRptEndDate
            // 
            this.btnMgrRptEndDate.Label = " ";
            this.btnMgrRptEndDate.Name = "btnMgrRptEndDate";
            this.btnMgrRptEndDate.OfficeImageId = "CalendarsGallery";
            this.btnMgrRptEndDate.ShowImage = true;
            this.btnMgrRptEndDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnMgrRptEndDate_Click);
            // 
            // group8
            // 
            this.group8.Items.Add(this.btnVehicleSalesEntryNav1);
            this.group8.Items.Add(this.btnVehicleSalesLeaderboardNav2);
            this.group8.Items.Add(this.btnFnILeaderboardNav2);
            this.group8.Name = "group8";
            // 
            // btnVehicleSalesEntryNav1
            // 
            this.btnVehicleSalesEntryNav1.Label = "Vehicle Sales Doc Entry";
            this.btnVehicleSalesEntryNav1.Name = "btnVehicleSalesEntryNav1";
            this.btnVehicleSalesEntryNav1.OfficeImageId = "GoTo";
            this.btnVehicleSalesEntryNav1.ShowImage = true;
            this.btnVehicleSalesEntryNav1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleSalesEntryNav_Click);
            // 
            // btnVehicleSalesLeaderboardNav2
            // 
            this.btnVehicleSalesLeaderboardNav2.Label = "Vehicle Sales Leaderboard";
            this.btnVehicleSalesLeaderboardNav2.Name = "btnVehicleSalesLeaderboardNav2";
            this.btnVehicleSalesLeaderboardNav2.OfficeImageId = "GoTo";
            this.btnVehicleSalesLeaderboardNav2.ShowImage = true;
            this.btnVehicleSalesLeaderboardNav2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleSalesLeaderboardNav_Click);
            // 
            // btnFnILeaderboardNav2
            // 
            this.btnFnILeaderboardNav2.Label = "F&&I Leaderboard";
            this.btnFnILeaderboardNav2.Name = "btnFnILeaderboardNav2";
            this.btnFnILeaderboardNav2.OfficeImageId = "GoTo";
            this.btnFnILeaderboardNav2.ShowImage = true;
            this.btnFnILeaderboardNav2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnFnILeaderboardNav_Click);
            // 
            // tabVehicleLeaderboard
            // 
            this.tabVehicleLeaderboard.Groups.Add(this.group7);
            this.tabVehicleLeaderboard.Groups.Add(this.group9);
            this.tabVehicleLeaderboard.Label = "Vehicle Leaderboard";
            this.tabVehicleLeaderboard.Name = "tabVehicleLeaderboard";
            this.tabVehicleLeaderboard.Visible = false;
            // 
            // group7
            // 
            this.group7.Items.Add(this.txtVhLbStartDate);
            this.group7.Items.Add(this.txtVhLbEndDate);
            this.group7.Items.Add(this.btnVhLbLoadReport);
            this.group7.Items.Add(this.btnLbCalStartDate);
            this.group7.Items.Add(this.btnLbCalEndDate);
            this.group7.Name = "group7";
            // 
            // txtVhLbStartDate
            // 
            this.txtVhLbStartDate.Label = "Start Date";
            this.txtVhLbStartDate.MaxLength = 10;
            this.txtVhLbStartDate.Name = "txtVhLbStartDate";
            this.txtVhLbStartDate.Text = null;
            // 
            // txtVhLbEndDate
            // 
            this.txtVhLbEndDate.Label = "End Date";
            this.txtVhLbEndDate.MaxLength = 10;
            this.txtVhLbEndDate.Name = "txtVhLbEndDate";
            this.txtVhLbEndDate.Text = null;
            // 
            // btnVhLbLoadReport
            // 
            this.btnVhLbLoadReport.Label = "Load Data";
            this.btnVhLbLoadReport.Name = "btnVhLbLoadReport";
            this.btnVhLbLoadReport.OfficeImageId = "RefreshAll";
            this.btnVhLbLoadReport.ShowImage = true;
            this.btnVhLbLoadReport.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSalesLbLoadReport_Click);
            // 
            // btnLbCalStartDate
            // 
            this.btnLbCalStartDate.Label = " ";
            this.btnLbCalStartDate.Name = "btnLbCalStartDate";
            this.btnLbCalStartDate.OfficeImageId = "CalendarsGallery";
            this.btnLbCalStartDate.ShowImage = true;
            this.btnLbCalStartDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnLbCalStartDate_Click);
            // 
            // btnLbCalEndDate
            // 
            this.btnLbCalEndDate.Label = " ";
            this.btnLbCalEndDate.Name = "btnLbCalEndDate";
            this.btnLbCalEndDate.OfficeImageId = "CalendarsGallery";
            this.btnLbCalEndDate.ShowImage = true;
            this.btnLbCalEndDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnLbCalEndDate_Click);
            // 
            // group9
            // 
            this.group9.Items.Add(this.btnVehicleSalesEntryNav2);
            this.group9.Items.Add(this.btnVehicleSalesManagerRptNav2);
            this.group9.Items.Add(this.btnFnILeaderboardNav3);
            this.group9.Name = "group9";
            // 
            // btnVehicleSalesEntryNav2
            // 
            this.btnVehicleSalesEntryNav2.Label = "Vehicle Sales Doc Entry";
            this.btnVehicleSalesEntryNav2.Name = "btnVehicleSalesEntryNav2";
            this.btnVehicleSalesEntryNav2.OfficeImageId = "GoTo";
            this.btnVehicleSalesEntryNav2.ShowImage = true;
            this.btnVehicleSalesEntryNav2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleSalesEntryNav_Click);
            // 
            // btnVehicleSalesManagerRptNav2
            // 
            this.btnVehicleSalesManagerRptNav2.Label = "Vehicle Sales Manager Report";
            this.btnVehicleSalesManagerRptNav2.Name = "btnVehicleSalesManagerRptNav2";
            this.btnVehicleSalesManagerRptNav2.OfficeImageId = "GoTo";
            this.btnVehicleSalesManagerRptNav2.ShowImage = true;
            this.btnVehicleSalesManagerRptNav2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleSalesManagerRptNav_Click);
            // 
            // btnFnILeaderboardNav3
            // 
            this.btnFnILeaderboardNav3.Label = "F&&I Leaderboard";
            this.btnFnILeaderboardNav3.Name = "btnFnILeaderboardNav3";
            this.btnFnILeaderboardNav3.OfficeImageId = "GoTo";
            this.btnFnILeaderboardNav3.ShowImage = true;
            this.btnFnILeaderboardNav3.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnFnILeaderboardNav_Click);
            // 
            // tabGpDetails
            // 
            this.tabGpDetails.Groups.Add(this.group10);
            this.tabGpDetails.Groups.Add(this.group29);
            this.tabGpDetails.Groups.Add(this.group12);
            this.tabGpDetails.Label = "Vehicle GP Details";
            this.tabGpDetails.Name = "tabGpDetails";
            this.tabGpDetails.Visible = false;
            // 
            // group10
            // 
            this.group10.Items.Add(this.txtGpDtlsStartDate);
            this.group10.Items.Add(this.txtGpDtlsEndDate);
            this.group10.Items.Add(this.btnGpDtlsLoadSales);
            this.group10.Items.Add(this.btnGpDtlsStartDate);
            this.group10.Items.Add(this.btnGpDtlsEndDate);
            this.group10.Name = "group10";
            // 
            // txtGpDtlsStartDate
            // 
            this.txtGpDtlsStartDate.Label = "Start Date";
            this.txtGpDtlsStartDate.MaxLength = 10;
            this.txtGpDtlsStartDate.Name = "txtGpDtlsStartDate";
            this.txtGpDtlsStartDate.Text = null;
            // 
            // txtGpDtlsEndDate
            // 
            this.txtGpDtlsEndDate.Label = "End Date";
            this.txtGpDtlsEndDate.MaxLength = 10;
            this.txtGpDtlsEndDate.Name = "txtGpDtlsEndDate";
            this.txtGpDtlsEndDate.Text = null;
            // 
            // btnGpDtlsLoadSales
            // 
            this.btnGpDtlsLoadSales.Label = "Load Data";
            this.btnGpDtlsLoadSales.Name = "btnGpDtlsLoadSales";
            this.btnGpDtlsLoadSales.OfficeImageId = "RefreshAll";
            this.btnGpDtlsLoadSales.ShowImage = true;
            this.btnGpDtlsLoadSales.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnGpDtlsLoadSales_Click);
            // 
            // btnGpDtlsStartDate
            // 
            this.btnGpDtlsStartDate.Label = " ";
            this.btnGpDtlsStartDate.Name = "btnGpDtlsStartDate";
            this.btnGpDtlsStartDate.OfficeImageId = "CalendarsGallery";
            this.btnGpDtlsStartDate.ShowImage = true;
            this.btnGpDtlsStartDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnGpDtlsStartDate_Click);
            // 
            // btnGpDtlsEndDate
            // 
            this.btnGpDtlsEndDate.Label = " ";
            this.btnGpDtlsEndDate.Name = "btnGpDtlsEndDate";
            this.btnGpDtlsEndDate.OfficeImageId = "CalendarsGallery";
            this.btnGpDtlsEndDate.ShowImage = true;
            this.btnGpDtlsEndDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnGpDtlsEndDate_Click);
            // 
            // group29
            // 
            this.group29.Items.Add(this.ddGpDtlStores);
            this.group29.Items.Add(this.ddTypeOfSale);
            this.group29.Name = "group29";
            // 
            // ddGpDtlStores
            // 
            this.ddGpDtlStores.Label = "Store";
            this.ddGpDtlStores.Name = "ddGpDtlStores";
            // 
            // ddTypeOfSale
            // 
            this.ddTypeOfSale.Label = "Type of Sale";
            this.ddTypeOfSale.Name = "ddTypeOfSale";
            // 
            // group12
            // 
            this.group12.Items.Add(this.btnGpDtlsEditSale);
            this.group12.Items.Add(this.btnVehicleSalesEntryNav3);
            this.group12.Items.Add(this.btnVehicleSalesManagerRptNav3);
            this.group12.Items.Add(this.btnVehicleSalesLeaderboardNav3);
            this.group12.Items.Add(this.btnFnILeaderboardNav4);
            this.group12.Name = "group12";
            // 
            // btnGpDtlsEditSale
            // 
            this.btnGpDtlsEditSale.Label = "Edit Selected Sale";
            this.btnGpDtlsEditSale.Name = "btnGpDtlsEditSale";
            this.btnGpDtlsEditSale.OfficeImageId = "BlogPublishDraft";
            this.btnGpDtlsEditSale.ShowImage = true;
            this.btnGpDtlsEditSale.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnGpDtlsEditSale_Click);
            // 
            // btnVehicleSalesEntryNav3
            // 
            this.btnVehicleSalesEntryNav3.Label = "Vehicle Sales Doc Entry";
            this.btnVehicleSalesEntryNav3.Name = "btnVehicleSalesEntryNav3";
            this.btnVehicleSalesEntryNav3.OfficeImageId = "GoTo";
            this.btnVehicleSalesEntryNav3.ShowImage = true;
            this.btnVehicleSalesEntryNav3.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleSalesEntryNav_Click);
            // 
            // btnVehicleSalesManagerRptNav3
            // 
            this.btnVehicleSalesManagerRptNav3.Label = "Vehicle Sales Manager Report";
            this.btnVehicleSalesManagerRptNav3.Name = "btnVehicleSalesManagerRptNav3";
            this.btnVehicleSalesManagerRptNav3.OfficeImageId = "GoTo";
            this.btnVehicleSalesManagerRptNav3.ShowImage = true;
            this.btnVehicleSalesManagerRptNav3.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleSalesManagerRptNav_Click);
            // 
            // btnVehicleSalesLeaderboardNav3
            // 
            this.btnVehicleSalesLeaderboardNav3.Label = "Vehicle Sales Leaderboard";
            this.btnVehicleSalesLeaderboardNav3.Name = "btnVehicleSalesLeaderboardNav3";
            this.btnVehicleSalesLeaderboardNav3.OfficeImageId = "GoTo";
            this.btnVehicleSalesLeaderboardNav3.ShowImage = true;
            this.btnVehicleSalesLeaderboardNav3.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleSalesLeaderboardNav_Click);
            // 
            // btnFnILeaderboardNav4
            // 
            this.btnFnILeaderboardNav4.Label = "F&&I Leaderboard";
            this.btnFnILeaderboardNav4.Name = "btnFnILeaderboardNav4";
            this.btnFnILeaderboardNav4.OfficeImageId = "GoTo";
            this.btnFnILeaderboardNav4.ShowImage = true;
            this.btnFnILeaderboardNav4.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnFnILeaderboardNav_Click);
            // 
            // tabFILeaderboard
            // 
            this.tabFILeaderboard.Groups.Add(this.group13);
            this.tabFILeaderboard.Groups.Add(this.group14);
            this.tabFILeaderboard.Label = "F&&I Leaderboard";
            this.tabFILeaderboard.Name = "tabFILeaderboard";
            this.tabFILeaderboard.Visible = false;
            // 
            // group13
            // 
            this.group13.Items.Add(this.txtFiLbStartDate);
            this.group13.Items.Add(this.txtFiLbEndDate);
            this.group13.Items.Add(this.btnFiLbLoadReport);
            this.group13.Items.Add(this.btnFiLbStartDate);
            this.group13.Items.Add(this.btnFiLbEndDate);
            this.group13.Name = "group13";
            // 
            // txtFiLbStartDate
            // 
            this.txtFiLbStartDate.Label = "Start Date";
            this.txtFiLbStartDate.MaxLength = 10;
            this.txtFiLbStartDate.Name = "txtFiLbStartDate";
            this.txtFiLbStartDate.Text = null;
            // 
            // txtFiLbEndDate
            // 
            this.txtFiLbEndDate.Label = "End Date";
            this.txtFiLbEndDate.MaxLength = 10;
            this.txtFiLbEndDate.Name = "txtFiLbEndDate";
            this.txtFiLbEndDate.Text = null;
            // 
            // btnFiLbLoadReport
            // 
            this.btnFiLbLoadReport.Label = "Load Data";
            this.btnFiLbLoadReport.Name = "btnFiLbLoadReport";
            this.btnFiLbLoadReport.OfficeImageId = "RefreshAll";
            this.btnFiLbLoadReport.ShowImage = true;
            this.btnFiLbLoadReport.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnFiLbLoadReport_Click);
            // 
            // btnFiLbStartDate
            // 
            this.btnFiLbStartDate.Label = " ";
            this.btnFiLbStartDate.Name = "btnFiLbStartDate";
            this.btnFiLbStartDate.OfficeImageId = "CalendarsGallery";
            this.btnFiLbStartDate.ShowImage = true;
            this.btnFiLbStartDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnFiLbStartDate_Click);
            // 
            // btnFiLbEndDate
            // 
            this.btnFiLbEndDate.Label = " ";
            this.btnFiLbEndDate.Name = "btnFiLbEndDate";
            this.btnFiLbEndDate.OfficeImageId = "CalendarsGallery";
            this.btnFiLbEndDate.ShowImage = true;
            this.btnFiLbEndDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnFiLbEndDate_Click);
            // 
            // group14
            // 
            this.group14.Items.Add(this.btnVehicleSalesEntryNav4);
            this.group14.Items.Add(this.btnVehicleSalesManagerRptNav4);
            this.group14.Items.Add(this.btnVehicleSalesLeaderboardNav4);
            this.group14.Name = "group14";
            // 
            // btnVehicleSalesEntryNav4
            // 
            this.btnVehicleSalesEntryNav4.Label = "Vehicle Sales Doc Entry";
            this.btnVehicleSalesEntryNav4.Name = "btnVehicleSalesEntryNav4";
            this.btnVehicleSalesEntryNav4.OfficeImageId = "GoTo";
            this.btnVehicleSalesEntryNav4.ShowImage = true;
            this.btnVehicleSalesEntryNav4.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleSalesEntryNav_Click);
            // 
            // btnVehicleSalesManagerRptNav4
            // 
            this.btnVehicleSalesManagerRptNav4.Label = "Vehicle Sales Manager Report";
            this.btnVehicleSalesManagerRptNav4.Name = "btnVehicleSalesManagerRptNav4";
            this.btnVehicleSalesManagerRptNav4.OfficeImageId = "GoTo";
            this.btnVehicleSalesManagerRptNav4.ShowImage = true;
            this.btnVehicleSalesManagerRptNav4.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleSalesManagerRptNav_Click);
            // 
            // btnVehicleSalesLeaderboardNav4
            // 
            this.btnVehicleSalesLeaderboardNav4.Label = "Vehicle Sales Leaderboard";
            this.btnVehicleSalesLeaderboardNav4.Name = "btnVehicleSalesLeaderboardNav4";
            this.btnVehicleSalesLeaderboardNav4.OfficeImageId = "GoTo";
            this.btnVehicleSalesLeaderboardNav4.ShowImage = true;
            this.btnVehicleSalesLeaderboardNav4.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnVehicleSalesLeaderboardNav_Click);
            // 
            // tabDailySales
            // 
            this.tabDailySales.Groups.Add(this.group15);
            this.tabDailySales.Groups.Add(this.group11);
            this.tabDailySales.Groups.Add(this.group16);
            this.tabDailySales.Label = "Daily Sales";
            this.tabDailySales.Name = "tabDailySales";
            this.tabDailySales.Visible = false;
            // 
            // group15
            // 
            this.group15.Items.Add(this.txtDsDate);
            this.group15.Items.Add(this.ddDailySalesDepartments);
            this.group15.Items.Add(this.btnLoadDailySalesEntries);
            this.group15.Items.Add(this.btnDailySalesDate);
            this.group15.Name = "group15";
            // 
            // txtDsDate
            // 
            this.txtDsDate.Label = "Date";
            this.txtDsDate.MaxLength = 10;
            this.txtDsDate.Name = "txtDsDate";
            this.txtDsDate.Text = null;
            // 
            // ddDailySalesDepartments
            // 
            this.ddDailySalesDepartments.Label = "Department";
            this.ddDailySalesDepartments.Name = "ddDailySalesDepartments";
            // 
            // btnLoadDailySalesEntries
            // 
            this.btnLoadDailySalesEntries.Label = "Load Data";
            this.btnLoadDailySalesEntries.Name = "btnLoadDailySalesEntries";
            this.btnLoadDailySalesEntries.OfficeImageId = "RefreshAll";
            this.btnLoadDailySalesEntries.ShowImage = true;
            this.btnLoadDailySalesEntries.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnLoadDailySalesEntries_Click);
            // 
            // btnDailySalesDate
            // 
            this.btnDailySalesDate.Label = " ";
            this.btnDailySalesDate.Name = "btnDailySalesDate";
            this.btnDailySalesDate.OfficeImageId = "CalendarsGallery";
            this.btnDailySalesDate.ShowImage = true;
            this.btnDailySalesDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnDailySalesDate_Click);
            // 
            // group11
            // 
            this.group11.Items.Add(this.ddDailSalesStores);
            this.group11.Name = "group11";
            // 
            // ddDailSalesStores
            // 
            this.ddDailSalesStores.Label = "Store";
            this.ddDailSalesStores.Name = "ddDailSalesStores";
            this.ddDailSalesStores.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.ddDailySalesStores_SelectionChanged);
            // 
            // group16
            // 
            this.group16.Items.Add(this.btnSaveDailySalesEntries);
            this.group16.Items.Add(this.btnDailySalesLeaderboardNav);
            this.group16.Name = "group16";
            // 
            // btnSaveDailySalesEntries
            // 
            this.btnSaveDailySalesEntries.Label = "Submit Report";
            this.btnSaveDailySalesEntries.Name = "btnSaveDailySalesEntries";
            this.btnSaveDailySalesEntries.OfficeImageId = "Submit";
            this.btnSaveDailySalesEntries.ShowImage = true;
            this.btnSaveDailySalesEntries.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSaveDailySalesEntries_Click);
            // 
            // btnDailySalesLeaderboardNav
            // 
            this.btnDailySalesLeaderboardNav.Label = "Leaderboard";
            this.btnDailySalesLeaderboardNav.Name = "btnDailySalesLeaderboardNav";
            this.btnDailySalesLeaderboardNav.OfficeImageId = "GoTo";
            this.btnDailySalesLeaderboardNav.ShowImage = true;
            this.btnDailySalesLeaderboardNav.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnDailySalesLeaderboardNav_Click);
            // 
            // tabLeaderboard
            // 
            this.tabLeaderboard.Groups.Add(this.group17);
            this.tabLeaderboard.Groups.Add(this.group18);
            this.tabLeaderboard.Groups.Add(this.group30);
            this.tabLeaderboard.Label = "Leaderboard";
            this.tabLeaderboard.Name = "tabLeaderboard";
            this.tabLeaderboard.Visible = false;
            // 
            // group17
            // 
            this.group17.Items.Add(this.txtLbStartDate);
            this.group17.Items.Add(this.txtLbEndDate);
            this.group17.Items.Add(this.btnLbLoadReport);
            this.group17.Items.Add(this.btnLbStartDate);
            this.group17.Items.Add(this.btnLbEndDate);
            this.group17.Name = "group17";
            // 
            // txtLbStartDate
            // 
            this.txtLbStartDate.Label = "Start Date";
            this.txtLbStartDate.MaxLength = 10;
            this.txtLbStartDate.Name = "txtLbStartDate";
            this.txtLbStartDate.Text = null;
            // 
            // txtLbEndDate
            // 
            this.txtLbEndDate.Label = "End Date";
            this.txtLbEndDate.MaxLength = 10;
            this.txtLbEndDate.Name = "txtLbEndDate";
            this.txtLbEndDate.Text = null;
            // 
            // btnLbLoadReport
            // 
            this.btnLbLoadReport.Label = "Load Data";
            this.btnLbLoadReport.Name = "btnLbLoadReport";
            this.btnLbLoadReport.OfficeImageId = "RefreshAll";
            this.btnLbLoadReport.ShowImage = true;
            this.btnLbLoadReport.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnLbLoadReport_Click);
            // 
            // btnLbStartDate
            // 
            this.btnLbStartDate.Label = " ";
            this.btnLbStartDate.Name = "btnLbStartDate";
            this.btnLbStartDate.OfficeImageId = "CalendarsGallery";
            this.btnLbStartDate.ShowImage = true;
            this.btnLbStartDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnLbStartDate_Click);
            // 
            // btnLbEndDate
            // 
            this.btnLbEndDate.Label = " ";
            this.btnLbEndDate.Name = "btnLbEndDate";
            this.btnLbEndDate.OfficeImageId = "CalendarsGallery";
            this.btnLbEndDate.ShowImage = true;
            this.btnLbEndDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnLbEndDate_Click);
            // 
            // group18
            // 
            this.group18.Items.Add(this.ddLeaderboardDepartments);
            this.group18.Name = "group18";
            // 
            // ddLeaderboardDepartments
            // 
            this.ddLeaderboardDepartments.Label = "Department";
            this.ddLeaderboardDepartments.Name = "ddLeaderboardDepartments";
            this.ddLeaderboardDepartments.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.ddLeaderboardDepartments_SelectionChanged);
            // 
            // group30
            // 
            this.group30.Items.Add(this.btnLeaderboardDailySalesNav);
            this.group30.Name = "group30";
            // 
            // btnLeaderboardDailySalesNav
            // 
            this.btnLeaderboardDailySalesNav.Label = "Daily Sales";
            this.btnLeaderboardDailySalesNav.Name = "btnLeaderboardDailySalesNav";
            this.btnLeaderboardDailySalesNav.OfficeImageId = "GoTo";
            this.btnLeaderboardDailySalesNav.ShowImage = true;
            this.btnLeaderboardDailySalesNav.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnLeaderboardDailySalesNav_Click);
            // 
            // tabCit
            // 
            this.tabCit.Groups.Add(this.group19);
            this.tabCit.Groups.Add(this.group20);
            this.tabCit.Groups.Add(this.group31);
            this.tabCit.Groups.Add(this.group21);
            this.tabCit.Label = "Contract In Transit";
            this.tabCit.Name = "tabCit";
            this.tabCit.Visible = false;
            // 
            // group19
            // 
            this.group19.Items.Add(this.txtCitStartDate);
            this.group19.Items.Add(this.txtCitEndDate);
            this.group19.Items.Add(this.btnLoadCitList);
            this.group19.Items.Add(this.btnCitStartDate);
            this.group19.Items.Add(this.btnCitEndDate);
            this.group19.Name = "group19";
            // 
            // txtCitStartDate
            // 
            this.txtCitStartDate.Label = "Start Date";
            this.txtCitStartDate.MaxLength = 10;
            this.txtCitStartDate.Name = "txtCitStartDate";
            this.txtCitStartDate.Text = null;
            // 
            // txtCitEndDate
            // 
            this.txtCitEndDate.Label = "End Date";
            this.txtCitEndDate.MaxLength = 10;
            this.txtCitEndDate.Name = "txtCitEndDate";
            this.txtCitEndDate.Text = null;
            // 
            // btnLoadCitList
            // 
            this.btnLoadCitList.Label = "Load Data";
            this.btnLoadCitList.Name = "btnLoadCitList";
            this.btnLoadCitList.OfficeImageId = "RefreshAll";
            this.btnLoadCitList.ShowImage = true;
            this.btnLoadCitList.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnLoadCitList_Click);
            // 
            // btnCitStartDate
            // 
            this.btnCitStartDate.Label = " ";
            this.btnCitStartDate.Name = "btnCitStartDate";
            this.btnCitStartDate.OfficeImageId = "CalendarsGallery";
            this.btnCitStartDate.ShowImage = true;
            this.btnCitStartDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCitStartDate_Click);
            // 
            // btnCitEndDate
            // 
            this.btnCitEndDate.Label = " ";
            this.btnCitEndDate.Name = "btnCitEndDate";
            this.btnCitEndDate.OfficeImageId = "CalendarsGallery";
            this.btnCitEndDate.ShowImage = true;
            this.btnCitEndDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCitEndDate_Click);
            // 
            // group20
            // 
            this.group20.Items.Add(this.ddCitStores);
            this.group20.Items.Add(this.ddCitDataSetView);
            this.group20.Name = "group20";
            // 
            // ddCitStores
            // 
            this.ddCitStores.Label = "Store";
            this.ddCitStores.Name = "ddCitStores";
            // 
            // chkIncludeIncompleteContracts
            // 
            this.chkIncludeIncompleteContracts.Checked = true;
            this.chkIncludeIncompleteContracts.Label = "Include ALL Incomplete Contracts";
            this.chkIncludeIncompleteContracts.Name = "chkIncludeIncompleteContracts";
            // 
            // chkIncludeCompletedContracts
            // 
            this.chkIncludeCompletedContracts.Label = "Include Completed Contracts";
            this.chkIncludeCompletedContracts.Name = "chkIncludeCompletedContracts";
            // 
            // ddCitDataSetView
            // 
            ribbonDropDownItemImpl1.Label = "CIT Accounting";
            ribbonDropDownItemImpl1.Tag = "ACT";
            ribbonDropDownItemImpl2.Label = "CIT Tracking";
            ribbonDropDownItemImpl2.Tag = "TRK";
            this.ddCitDataSetView.Items.Add(ribbonDropDownItemImpl1);
            this.ddCitDataSetView.Items.Add(ribbonDropDownItemImpl2);
            this.ddCitDataSetView.Label = "View DataSet";
            this.ddCitDataSetView.Name = "ddCitDataSetView";
            this.ddCitDataSetView.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.ddCitDataSetView_SelectionChanged);
            // 
            // group21
            // 
            this.group21.Items.Add(this.btnEditCit);
            this.group21.Name = "group21";
            // 
            // btnEditCit
            // 
            this.btnEditCit.Label = "Edit Selected CIT Info";
            this.btnEditCit.Name = "btnEditCit";
            this.btnEditCit.OfficeImageId = "BlogPublishDraft";
            this.btnEditCit.ShowImage = true;
            this.btnEditCit.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnEditCit_Click);
            // 
            // tabCommissionPayroll
            // 
            this.tabCommissionPayroll.Groups.Add(this.group22);
            this.tabCommissionPayroll.Groups.Add(this.group23);
            this.tabCommissionPayroll.Groups.Add(this.group32);
            this.tabCommissionPayroll.Groups.Add(this.group24);
            this.tabCommissionPayroll.Groups.Add(this.group28);
            this.tabCommissionPayroll.Label = "Commission Payroll";
            this.tabCommissionPayroll.Name = "tabCommissionPayroll";
            this.tabCommissionPayroll.Visible = false;
            // 
            // group22
            // 
            this.group22.Items.Add(this.txtCommPayrollStartDate);
            this.group22.Items.Add(this.txtCommPayrollEndDate);
            this.group22.Items.Add(this.btnCommPayrollLoadReport);
            this.group22.Items.Add(this.btnCommPayrollStartDate);
            this.group22.Items.Add(this.btnCommPayrollEndDate);
            this.group22.Name = "group22";
            // 
            // txtCommPayrollStartDate
            // 
            this.txtCommPayrollStartDate.Label = "Start Date";
            this.txtCommPayrollStartDate.MaxLength = 10;
            this.txtCommPayrollStartDate.Name = "txtCommPayrollStartDate";
            this.txtCommPayrollStartDate.Text = null;
            // 
            // txtCommPayrollEndDate
            // 
            this.txtCommPayrollEndDate.Label = "End Date";
            this.txtCommPayrollEndDate.MaxLength = 10;
            this.txtCommPayrollEndDate.Name = "txtCommPayrollEndDate";
            this.txtCommPayrollEndDate.Text = null;
            // 
            // btnCommPayrollLoadReport
            // 
            this.btnCommPayrollLoadReport.Label = "Load Data";
            this.btnCommPayrollLoadReport.Name = "btnCommPayrollLoadReport";
            this.btnCommPayrollLoadReport.OfficeImageId = "RefreshAll";
            this.btnCommPayrollLoadReport.ShowImage = true;
            this.btnCommPayrollLoadReport.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCommPayrollLoadReport_Click);
            // 
            // btnCommPayrollStartDate
            // 
            this.btnCommPayrollStartDate.Label = " ";
            this.btnCommPayrollStartDate.Name = "btnCommPayrollStartDate";
            this.btnCommPayrollStartDate.OfficeImageId = "CalendarsGallery";
            this.btnCommPayrollStartDate.ShowImage = true;
            this.btnCommPayrollStartDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCommPayrollStartDate_Click);
            // 
            // btnCommPayrollEndDate
            // 
            this.btnCommPayrollEndDate.Label = " ";
            this.btnCommPayrollEndDate.Name = "btnCommPayrollEndDate";
            this.btnCommPayrollEndDate.OfficeImageId = "CalendarsGallery";
            this.btnCommPayrollEndDate.ShowImage = true;
            this.btnCommPayrollEndDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCommPayrollEndDate_Click);
            // 
            // group23
            // 
            this.group23.Items.Add(this.ddCommPayrollStores);
            this.group23.Name = "group23";
            // 
            // ddCommPayrollStores
            // 
            this.ddCommPayrollStores.Label = "Store";
            this.ddCommPayrollStores.Name = "ddCommPayrollStores";
            // 
            // btnCommPayrollLoadDdReport
            // 
            this.btnCommPayrollLoadDdReport.Label = "Load Drilldown Report";
            this.btnCommPayrollLoadDdReport.Name = "btnCommPayrollLoadDdReport";
            this.btnCommPayrollLoadDdReport.OfficeImageId = "RefreshAll";
            this.btnCommPayrollLoadDdReport.ShowImage = true;
            this.btnCommPayrollLoadDdReport.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCommPayrollLoadDdReport_Click);
            // 
            // btnCommPayrollNavigateDd
            // 
            this.btnCommPayrollNavigateDd.Label = "Navigate to Commission Drilldown";
            this.btnCommPayrollNavigateDd.Name = "btnCommPayrollNavigateDd";
            this.btnCommPayrollNavigateDd.OfficeImageId = "GoTo";
            this.btnCommPayrollNavigateDd.ShowImage = true;
            this.btnCommPayrollNavigateDd.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCommPayrollNavigateDd_Click);
            // 
            // group24
            // 
            this.group24.Items.Add(this.btnCommPayrollPrint);
            this.group24.Items.Add(this.btnCommPayrollPdf);
            this.group24.Label = "Single";
            this.group24.Name = "group24";
            // 
            // btnCommPayrollPrint
            // 
            this.btnCommPayrollPrint.Label = "Print Report";
            this.btnCommPayrollPrint.Name = "btnCommPayrollPrint";
            this.btnCommPayrollPrint.OfficeImageId = "FilePrint";
            this.btnCommPayrollPrint.ShowImage = true;
            this.btnCommPayrollPrint.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCommPayrollPrint_Click);
            // 
            // btnCommPayrollPdf
            // 
            this.btnCommPayrollPdf.Label = "Save to PDF";
            this.btnCommPayrollPdf.Name = "btnCommPayrollPdf";
            this.btnCommPayrollPdf.OfficeImageId = "PowerQueryDataFromPDFFile";
            this.btnCommPayrollPdf.ShowImage = true;
            this.btnCommPayrollPdf.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCommPayrollPdf_Click);
            // 
            // group28
            // 
            this.group28.Items.Add(this.btnPrintAllReports);
            this.group28.Items.Add(this.btnSaveReportsToPdf);
            this.group28.Items.Add(this.btnPrintAndSaveToPdf);
            this.group28.Label = "Batch";
            this.group28.Name = "group28";
            // 
            // btnPrintAllReports
            // 
            this.btnPrintAllReports.Label = "Print All Reports";
            this.btnPrintAllReports.Name = "btnPrintAllReports";
            this.btnPrintAllReports.OfficeImageId = "PrintPreviewAndPrint";
            this.btnPrintAllReports.ShowImage = true;
            this.btnPrintAllReports.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnPrintAllReports_Click);
            // 
            // btnSaveReportsToPdf
            // 
            this.btnSaveReportsToPdf.Label = "Save Reports to PDF";
            this.btnSaveReportsToPdf.Name = "btnSaveReportsToPdf";
            this.btnSaveReportsToPdf.OfficeImageId = "SendAsPdfAttachment";
            this.btnSaveReportsToPdf.ShowImage = true;
            this.btnSaveReportsToPdf.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnSaveReportsToPdf_Click);
            // 
            // btnPrintAndSaveToPdf
            // 
            this.btnPrintAndSaveToPdf.Label = "Print && Save to PDF";
            this.btnPrintAndSaveToPdf.Name = "btnPrintAndSaveToPdf";
            this.btnPrintAndSaveToPdf.OfficeImageId = "SendAsPdfAttachment";
            this.btnPrintAndSaveToPdf.ShowImage = true;
            this.btnPrintAndSaveToPdf.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnPrintAndSaveToPdf_Click);
            // 
            // tabCommissionDrilldown
            // 
            this.tabCommissionDrilldown.Groups.Add(this.group25);
            this.tabCommissionDrilldown.Groups.Add(this.group26);
            this.tabCommissionDrilldown.Groups.Add(this.group27);
            this.tabCommissionDrilldown.Label = "Commission Drilldown";
            this.tabCommissionDrilldown.Name = "tabCommissionDrilldown";
            this.tabCommissionDrilldown.Visible = false;
            // 
            // group25
            // 
            this.group25.Items.Add(this.txtCommDdStartDate);
            this.group25.Items.Add(this.txtCommDdEndDate);
            this.group25.Items.Add(this.btnCommDdLoadReport);
            this.group25.Items.Add(this.btnCommDdStartDate);
            this.group25.Items.Add(this.btnCommDdEndDate);
            this.group25.Name = "group25";
            // 
            // txtCommDdStartDate
            // 
            this.txtCommDdStartDate.Label = "Start Date";
            this.txtCommDdStartDate.MaxLength = 10;
            this.txtCommDdStartDate.Name = "txtCommDdStartDate";
            this.txtCommDdStartDate.Text = null;
            // 
            // txtCommDdEndDate
            // 
            this.txtCommDdEndDate.Label = "End Date";
            this.txtCommDdEndDate.MaxLength = 10;
            this.txtCommDdEndDate.Name = "txtCommDdEndDate";
            this.txtCommDdEndDate.Text = null;
            // 
            // btnCommDdLoadReport
            // 
            this.btnCommDdLoadReport.Label = "Load Data";
            this.btnCommDdLoadReport.Name = "btnCommDdLoadReport";
            this.btnCommDdLoadReport.OfficeImageId = "RefreshAll";
            this.btnCommDdLoadReport.ShowImage = true;
            this.btnCommDdLoadReport.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCommDdLoadReport_Click);
            // 
            // btnCommDdStartDate
            // 
            this.btnCommDdStartDate.Label = " ";
            this.btnCommDdStartDate.Name = "btnCommDdStartDate";
            this.btnCommDdStartDate.OfficeImageId = "CalendarsGallery";
            this.btnCommDdStartDate.ShowImage = true;
            this.btnCommDdStartDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCommDdStartDate_Click);
            // 
            // btnCommDdEndDate
            // 
            this.btnCommDdEndDate.Label = " ";
            this.btnCommDdEndDate.Name = "btnCommDdEndDate";
            this.btnCommDdEndDate.OfficeImageId = "CalendarsGallery";
            this.btnCommDdEndDate.ShowImage = true;
            this.btnCommDdEndDate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCommDdEndDate_Click);
            // 
            // group26
            // 
            this.group26.Items.Add(this.ddCommDdStores);
            this.group26.Items.Add(this.ddCommDdSalesperson);
            this.group26.Items.Add(this.ddCommDdId);
            this.group26.Name = "group26";
            // 
            // ddCommDdStores
            // 
            this.ddCommDdStores.Label = "Store";
            this.ddCommDdStores.Name = "ddCommDdStores";
            this.ddCommDdStores.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.ddCommDdStores_SelectionChanged);
            // 
            // ddCommDdSalesperson
            // 
            this.ddCommDdSalesperson.Label = "Salesperson";
            this.ddCommDdSalesperson.Name = "ddCommDdSalesperson";
            this.ddCommDdSalesperson.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.ddCommDdSalesperson_SelectionChanged);
            // 
            // ddCommDdId
            // 
            this.ddCommDdId.Label = "ID";
            this.ddCommDdId.Name = "ddCommDdId";
            this.ddCommDdId.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.ddCommDdId_SelectionChanged);
            // 
            // group27
            // 
            this.group27.Items.Add(this.btnCommDdPrint);
            this.group27.Items.Add(this.btnCommDdPdf);
            this.group27.Items.Add(this.btnCommDdNavigatePayroll);
            this.group27.Name = "group27";
            // 
            // btnCommDdPrint
            // 
            this.btnCommDdPrint.Label = "Print";
            this.btnCommDdPrint.Name = "btnCommDdPrint";
            this.btnCommDdPrint.OfficeImageId = "FilePrint";
            this.btnCommDdPrint.ShowImage = true;
            this.btnCommDdPrint.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCommDdPrint_Click);
            // 
            // btnCommDdPdf
            // 
            this.btnCommDdPdf.Label = "PDF";
            this.btnCommDdPdf.Name = "btnCommDdPdf";
            this.btnCommDdPdf.OfficeImageId = "PowerQueryDataFromPDFFile";
            this.btnCommDdPdf.ShowImage = true;
            this.btnCommDdPdf.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCommDdPdf_Click);
            // 
            // btnCommDdNavigatePayroll
            // 
            this.btnCommDdNavigatePayroll.Label = "Commission Payroll Home";
            this.btnCommDdNavigatePayroll.Name = "btnCommDdNavigatePayroll";
            this.btnCommDdNavigatePayroll.OfficeImageId = "GoTo";
            this.btnCommDdNavigatePayroll.ShowImage = true;
            this.btnCommDdNavigatePayroll.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btnCommDdNavigatePayroll_Click);
            // 
            // group31
            // 
            this.group31.Items.Add(this.chkIncludeIncompleteContracts);
            this.group31.Items.Add(this.chkIncludeCompletedContracts);
            this.group31.Name = "group31";
            // 
            // group32
            // 
            this.group32.Items.Add(this.btnCommPayrollLoadDdReport);
            this.group32.Items.Add(this.btnCommPayrollNavigateDd);
            this.group32.Name = "group32";
            // 
            // MainRibbon
            // 
            this.Name = "MainRibbon";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tabVehicleMgmt);
            this.Tabs.Add(this.tabRadar);
            this.Tabs.Add(this.tabManagerReport);
            this.Tabs.Add(this.tabVehicleLeaderboard);
            this.Tabs.Add(this.tabGpDetails);
            this.Tabs.Add(this.tabFILeaderboard);
            this.Tabs.Add(this.tabDailySales);
            this.Tabs.Add(this.tabLeaderboard);
            this.Tabs.Add(this.tabCit);
            this.Tabs.Add(this.tabCommissionPayroll);
            this.Tabs.Add(this.tabCommissionDrilldown);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.MainRibbon_Load);
            this.tabVehicleMgmt.ResumeLayout(false);
            this.tabVehicleMgmt.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.group4.ResumeLayout(false);
            this.group4.PerformLayout();
            this.tabRadar.ResumeLayout(false);
            this.tabRadar.PerformLayout();
            this.group5.ResumeLayout(false);
            this.group5.PerformLayout();
            this.grpUserManagement.ResumeLayout(false);
            this.grpUserManagement.PerformLayout();
            this.grpDashboard.ResumeLayout(false);
            this.grpDashboard.PerformLayout();
            this.grpVehicleSales.ResumeLayout(false);
            this.grpVehicleSales.PerformLayout();
            this.grpDailySales.ResumeLayout(false);
            this.grpDailySales.PerformLayout();
            this.grpCit.ResumeLayout(false);
            this.grpCit.PerformLayout();
            this.grpCommission.ResumeLayout(false);
            this.grpCommission.PerformLayout();
            this.tabManagerReport.ResumeLayout(false);
            this.tabManagerReport.PerformLayout();
            this.group6.ResumeLayout(false);
            this.group6.PerformLayout();
            this.group8.ResumeLayout(false);
            this.group8.PerformLayout();
            this.tabVehicleLeaderboard.ResumeLayout(false);
            this.tabVehicleLeaderboard.PerformLayout();
            this.group7.ResumeLayout(false);
            this.group7.PerformLayout();
            this.group9.ResumeLayout(false);
            this.group9.PerformLayout();
            this.tabGpDetails.ResumeLayout(false);
            this.tabGpDetails.PerformLayout();
            this.group10.ResumeLayout(false);
            this.group10.PerformLayout();
            this.group29.ResumeLayout(false);
            this.group29.PerformLayout();
            this.group12.ResumeLayout(false);
            this.group12.PerformLayout();
            this.tabFILeaderboard.ResumeLayout(false);
            this.tabFILeaderboard.PerformLayout();
            this.group13.ResumeLayout(false);
            this.group13.PerformLayout();
            this.group14.ResumeLayout(false);
            this.group14.PerformLayout();
            this.tabDailySales.ResumeLayout(false);
            this.tabDailySales.PerformLayout();
            this.group15.ResumeLayout(false);
            this.group15.PerformLayout();
            this.group11.ResumeLayout(false);
            this.group11.PerformLayout();
            this.group16.ResumeLayout(false);
            this.group16.PerformLayout();
            this.tabLeaderboard.ResumeLayout(false);
            this.tabLeaderboard.PerformLayout();
            this.group17.ResumeLayout(false);
            this.group17.PerformLayout();
            this.group18.ResumeLayout(false);
            this.group18.PerformLayout();
            this.group30.ResumeLayout(false);
            this.group30.PerformLayout();
            this.tabCit.ResumeLayout(false);
            this.tabCit.PerformLayout();
            this.group19.ResumeLayout(false);
            this.group19.PerformLayout();
            this.group20.ResumeLayout(false);
            this.group20.PerformLayout();
            this.group21.ResumeLayout(false);
            this.group21.PerformLayout();
            this.tabCommissionPayroll.ResumeLayout(false);
            this.tabCommissionPayroll.PerformLayout();
            this.group22.ResumeLayout(false);
            this.group22.PerformLayout();
            this.group23.ResumeLayout(false);
            this.group23.PerformLayout();
            this.group24.ResumeLayout(false);
            this.group24.PerformLayout();
            this.group28.ResumeLayout(false);
            this.group28.PerformLayout();
            this.tabCommissionDrilldown.ResumeLayout(false);
            this.tabCommissionDrilldown.PerformLayout();
            this.group25.ResumeLayout(false);
            this.group25.PerformLayout();
            this.group26.ResumeLayout(false);
            this.group26.PerformLayout();
            this.group27.ResumeLayout(false);
            this.group27.PerformLayout();
            this.group31.ResumeLayout(false);
            this.group31.PerformLayout();
            this.group32.ResumeLayout(false);
            this.group32.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabVehicleMgmt;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group2;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnLoadSalesList;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnVehicleEntryStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnVehicleEntryEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown ddVhMgmtStores;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabRadar;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group5;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnChangePassword;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnLogout;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnLogin;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpUserManagement;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnUserMgmt;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnManageSalespeople;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAddNewSale;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnEditSelectedSale;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnAlerts;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group4;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnVehicleSalesManagerRptNav1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnVehicleSalesLeaderboardNav1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpDashboard;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button8;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpVehicleSales;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button4;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button3;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpDailySales;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button5;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button6;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpCit;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button7;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup grpCommission;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button9;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button10;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabManagerReport;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group6;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtMgrRptStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtMgrRptEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnLoadManagerReport;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnMgrRptStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnMgrRptEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group8;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnVehicleSalesEntryNav1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnVehicleSalesLeaderboardNav2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFnILeaderboardNav1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFnILeaderboardNav2;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabVehicleLeaderboard;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group7;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtVhLbStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtVhLbEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnVhLbLoadReport;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnLbCalStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnLbCalEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group9;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnVehicleSalesEntryNav2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnVehicleSalesManagerRptNav2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFnILeaderboardNav3;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabGpDetails;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group10;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtGpDtlsStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtGpDtlsEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnGpDtlsLoadSales;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnGpDtlsStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnGpDtlsEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group29;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown ddGpDtlStores;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown ddTypeOfSale;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group12;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnGpDtlsEditSale;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnVehicleSalesEntryNav3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnVehicleSalesManagerRptNav3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnVehicleSalesLeaderboardNav3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFnILeaderboardNav4;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabFILeaderboard;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group13;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtFiLbStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtFiLbEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFiLbLoadReport;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFiLbStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnFiLbEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group14;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnVehicleSalesEntryNav4;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnVehicleSalesManagerRptNav4;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnVehicleSalesLeaderboardNav4;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabDailySales;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group15;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtDsDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown ddDailySalesDepartments;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnLoadDailySalesEntries;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnDailySalesDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group11;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown ddDailSalesStores;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group16;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSaveDailySalesEntries;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnDailySalesLeaderboardNav;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabLeaderboard;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group17;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtLbStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtLbEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnLbLoadReport;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnLbStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnLbEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group18;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown ddLeaderboardDepartments;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group30;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnLeaderboardDailySalesNav;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabCit;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group19;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtCitStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtCitEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnLoadCitList;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCitStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCitEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group20;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown ddCitStores;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox chkIncludeIncompleteContracts;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox chkIncludeCompletedContracts;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown ddCitDataSetView;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group21;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnEditCit;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabCommissionPayroll;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group22;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtCommPayrollStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtCommPayrollEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCommPayrollLoadReport;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCommPayrollStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCommPayrollEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group23;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown ddCommPayrollStores;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCommPayrollLoadDdReport;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCommPayrollNavigateDd;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group24;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCommPayrollPrint;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCommPayrollPdf;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group28;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnPrintAllReports;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnSaveReportsToPdf;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnPrintAndSaveToPdf;
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabCommissionDrilldown;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group25;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtCommDdStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonEditBox txtCommDdEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCommDdLoadReport;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCommDdStartDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCommDdEndDate;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group26;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown ddCommDdStores;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown ddCommDdSalesperson;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown ddCommDdId;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group27;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCommDdPrint;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCommDdPdf;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btnCommDdNavigatePayroll;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group31;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group32;
    }

    partial class ThisRibbonCollection
    {
        internal MainRibbon MainRibbon
        {
            get { return this.GetRibbon<MainRibbon>(); }
        }
    }
}
