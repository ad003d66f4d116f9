/*
 * Binds the alert view model as DataContext and passes the Add button's click to AddAlert. Loading
 * the alerts is left to the view model's event subscription.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZenleZo.SalesManagement
{
    /// <summary>
    /// The vehicle sale alert window's content.
    /// </summary>
    public partial class VehicleSalesAlertControl : UserControl
    {
        private readonly VehicleSalesAlertViewModel viewModel;

        public VehicleSalesAlertControl(VehicleSalesAlertViewModel viewModel)
        {
            InitializeComponent();
            DataContext = this.viewModel = viewModel;
        }

        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            viewModel.AddAlert();
        }
    }
}
