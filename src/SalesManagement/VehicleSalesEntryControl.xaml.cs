/*
 * Binds the entry view model as DataContext. Save and Delete clicks call the view model and close
 * the hosting window only when it returns true.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZenleZo.SalesManagement
{
    /// <summary>
    /// The vehicle sale entry window's content.
    /// </summary>
    public partial class VehicleSalesEntryControl : UserControl
    {
        private readonly VehicleSalesEntryViewModel viewModel;

        public VehicleSalesEntryControl(VehicleSalesEntryViewModel viewModel)
        {
            InitializeComponent();
            DataContext = this.viewModel = viewModel;
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            // GetWindow gives null when the control is not hosted in a window, and then nothing
            // closes.
            if (viewModel.Save())
                Window.GetWindow(this)?.Close();
        }

        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            if (viewModel.Delete())
                Window.GetWindow(this)?.Close();
        }
    }
}
