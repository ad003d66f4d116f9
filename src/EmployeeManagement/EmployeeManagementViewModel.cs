/*
 * Keeps the employee list of the selected store for an editing window. Load fills the stores and
 * departments and selects the first store, and selecting a store replaces the employee collection
 * from the repository. Save writes every listed employee back. Failures are shown through the
 * message service instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ZenleZo.Common;
using ZenleZo.DAL;
using ZenleZo.Models;
using ZenleZo.Properties;

namespace ZenleZo.EmployeeManagement
{
    /// <summary>
    /// The Salespeople Management window: a store's employees, their rates, and new ones to add.
    /// </summary>
    public class EmployeeManagementViewModel : ViewModelBase
    {
        private readonly RadarMessageService messages;
        private readonly EmployeeRepository repository = new EmployeeRepository();
        private Store selectedStore;

        public EmployeeManagementViewModel(RadarMessageService messages)
        {
            this.messages = messages;
        }

        public List<Store> Stores { get; private set; } = new List<Store>();
        public List<Department> Departments { get; private set; } = new List<Department>();
        /// <summary>
        /// Replaced, not refilled, on each load, so bindings see the new list only through the
        /// notification that LoadEmployees raises.
        /// </summary>
        public ObservableCollection<Employee> Employees { get; private set; } = new ObservableCollection<Employee>();

        /// <summary>
        /// The chosen store; choosing one loads its employees.
        /// </summary>
        public Store SelectedStore
        {
            get { return selectedStore; }
            set
            {
                selectedStore = value;
                // Reloads even when the same store is set again.
                LoadEmployees();
            }
        }

        /// <summary>
        /// Loads the stores and departments, then the first store's employees, as the window opens.
        /// </summary>
        public void Load()
        {
            try
            {
                var stores = new StoreRepository();
                Stores = stores.GetStores();
                Departments = stores.GetDepartments();
            }
            catch (Exception ex)
            {
                messages.Show(string.Format(Resources.StoreLoadingErrorMessage, ex.Message));
            }
            // If loading failed, Stores can still be empty, so this selects null and the employee
            // list is cleared.
            SelectedStore = Stores.FirstOrDefault();
        }

        public void AddEmployee()
        {
            if (selectedStore == null)
                return;
            // An Id of 0 makes the repository insert this employee and assign its new Id; it
            // starts active with no department.
            Employees.Add(new Employee { StoreId = selectedStore.Id, Name = "New Employee" });
        }

        /// <summary>
        /// Writes the store's added and changed employees.
        /// </summary>
        public bool Save()
        {
            try
            {
                // Unchanged employees are written too. Each save is separate, so a failure stops
                // the loop with the earlier ones already stored.
                foreach (var employee in Employees)
                    repository.Save(employee);
                return true;
            }
            catch (Exception ex)
            {
                messages.Show(string.Format(Resources.EmployeeSavingErrorMessage, ex.Message));
                return false;
            }
        }

        private void LoadEmployees()
        {
            try
            {
                Employees = new ObservableCollection<Employee>(selectedStore == null ? new List<Employee>() : repository.GetEmployees(selectedStore.Id));
                if (Employees.Count == 0)
                    messages.Show(Resources.NoEmployeesFoundInfoMessage);
            }
            catch (Exception ex)
            {
                messages.Show(string.Format(Resources.EmployeeLoadingErrorMessage, ex.Message));
            }
            // A null name refreshes every binding, including the replaced Employees collection.
            OnPropertyChanged();
        }
    }
}
