using System.Windows.Controls;

namespace ZenleZo.EmployeeManagement
{
    public partial class EmployeeManagementControl : UserControl
    {
        public EmployeeManagementControl(EmployeeManagementViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
        }
    }
}
