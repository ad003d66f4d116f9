using System.Windows.Controls;

namespace ZenleZo.SalesManagement
{
    public partial class VehicleSalesEntryControl : UserControl
    {
        public VehicleSalesEntryControl(VehicleSalesEntryViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
        }
    }
}
