using System.Windows;
using System.Windows.Controls;

namespace ZenleZo.EmployeeManagement
{
    /// <summary>
    /// The Salespeople Management window's content; it loads the stores and employees as it opens.
    /// </summary>
    public partial class EmployeeManagementControl : UserControl
    {
        private readonly EmployeeManagementViewModel viewModel;

        public EmployeeManagementControl(EmployeeManagementViewModel viewModel)
        {
            InitializeComponent();
            DataContext = this.viewModel = viewModel;
            viewModel.Load();
        }

        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            viewModel.AddEmployee();
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            viewModel.Save();
        }
    }
}
