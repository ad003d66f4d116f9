using System.Windows.Controls;

namespace ZenleZo.SalesManagement
{
    public partial class CitEntryControl : UserControl
    {
        public CitEntryControl(CitEntryViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
        }
    }
}
