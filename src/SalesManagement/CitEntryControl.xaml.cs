/*
 * Code-behind for the CIT entry view: it binds the given view model as DataContext and forwards
 * the Save, Add and Resolve button clicks to it.
 */
using System.Windows;
using System.Windows.Controls;
using ZenleZo.Models;

namespace ZenleZo.SalesManagement
{
    /// <summary>
    /// The CIT window's content.
    /// </summary>
    public partial class CitEntryControl : UserControl
    {
        private readonly CitEntryViewModel viewModel;

        public CitEntryControl(CitEntryViewModel viewModel)
        {
            InitializeComponent();
            DataContext = this.viewModel = viewModel;
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            viewModel.Save();
        }

        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            viewModel.AddAlert();
        }

        private void ResolveButton_Click(object sender, RoutedEventArgs e)
        {
            // Resolve does nothing when no row is selected or the selected item is not a
            // SalesAlert.
            if (alertsGrid.SelectedItem is SalesAlert alert)
                viewModel.ResolveAlert(alert);
        }
    }
}
