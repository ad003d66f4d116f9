using System.Windows.Controls;

namespace ZenleZo.SalesManagement
{
    public partial class VehicleSalesAlertControl : UserControl
    {
        public VehicleSalesAlertControl(VehicleSalesAlertViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
        }
    }
}
