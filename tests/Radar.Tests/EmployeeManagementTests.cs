/*
 * Checks employee management. The ribbon button publishes the launch event, and the view model
 * taken from the container loads a store's employees, edits and adds them and saves. An empty
 * store is reported through the recorded message service.
 */
using System.Linq;
using Cydevex_Dalverex_Common;
using Evrinix_Common.Infrastructure;
using Xunit;
using ZenleZo.Common;
using ZenleZo.EmployeeManagement;
using ZenleZo.Properties;

namespace Radar.Tests
{
    public class EmployeeManagementTests
    {
        [Fact]
        public void ManageSalespeopleLaunchesAndTheViewModelEditsAddsAndSavesEmployees()
        {
            var store = RadarSession.NewStore();
            RadarSession.NewEmployee(store.Id, "Rita", rate: 0.25m);
            RadarSession.NewEmployee(store.Id, "Old Timer", active: false);
            bool launched = false;
            EvrinixContainer.Get<IEventAggregator>().Subscribe<LaunchEmployeeManagementEvent>(e => launched = true);
            RadarSession.Run("click btnManageSalespeople");
            Assert.True(launched);

            var viewModel = EvrinixContainer.Get<EmployeeManagementViewModel>();
            // With no store chosen, adding an employee leaves the list empty.
            viewModel.SelectedStore = null;
            viewModel.AddEmployee();
            Assert.Empty(viewModel.Employees);
            viewModel.Load();
            viewModel.SelectedStore = viewModel.Stores.Single(s => s.Id == store.Id);
            // Inactive employees are listed too, ordered by name.
            Assert.Equal(new[] { "Old Timer", "Rita" }, viewModel.Employees.Select(e => e.Name));
            Assert.False(viewModel.Employees[0].Active);

            viewModel.Employees[1].CommissionRate = 0.3m;
            viewModel.AddEmployee();
            viewModel.Employees.Last().Name = "Nora";
            viewModel.Employees.Last().FiCommissionRate = 0.1m;
            Assert.True(viewModel.Save());

            viewModel.SelectedStore = viewModel.Stores.Single(s => s.Id == store.Id);
            // Reselecting the store reloads from the database. Rates come back with four decimal
            // places, and the added employee sorts first.
            Assert.Equal(new[] { "Nora 0.0000 0.1000", "Old Timer 0.0000 0.0000", "Rita 0.3000 0.0000" },
                         viewModel.Employees.Select(e => e.Name + " " + e.CommissionRate + " " + e.FiCommissionRate));
        }

        [Fact]
        public void AStoreWithNoEmployeesIsTold()
        {
            var store = RadarSession.NewStore();
            var viewModel = EvrinixContainer.Get<EmployeeManagementViewModel>();
            viewModel.Load();
            viewModel.SelectedStore = viewModel.Stores.Single(s => s.Id == store.Id);

            Assert.Empty(viewModel.Employees);
            // Choosing a store with no employees shows the info message, read from the recording
            // service instead of a dialog.
            Assert.Equal(Resources.NoEmployeesFoundInfoMessage, RadarSession.Messages.Last);
        }
    }
}
