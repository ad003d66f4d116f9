using System.Collections.Generic;
using ZenleZo.Models;

namespace ZenleZo.DAL
{
    /// <summary>
    /// The stores' employees.
    /// </summary>
    public class EmployeeRepository
    {
        public List<Employee> GetEmployees(int storeId)
        {
            return RadarDatabase.Query<Employee>("SELECT * FROM employees WHERE store_id = @p0 ORDER BY name, id", storeId);
        }

        /// <summary>
        /// A store's active vehicle sales staff (no department): its salespeople, its F&amp;I managers, or both when fiManagers is null.
        /// </summary>
        public List<Employee> GetSalesStaff(int storeId, bool? fiManagers)
        {
            return RadarDatabase.Query<Employee>("SELECT * FROM employees WHERE store_id = @p0 AND active AND department_id IS NULL AND (@p1::boolean IS NULL OR is_fi_manager = @p1) " +
                "ORDER BY name, id", storeId, fiManagers);
        }

        /// <summary>
        /// Inserts a new employee or updates an existing one.
        /// </summary>
        public void Save(Employee employee)
        {
            object[] values = { employee.StoreId, employee.DepartmentId, employee.Name, employee.IsFiManager, employee.CommissionRate, employee.FiCommissionRate, employee.Active, employee.Id };
            if (employee.Id == 0)
                employee.Id = (int)RadarDatabase.Scalar("INSERT INTO employees (store_id, department_id, name, is_fi_manager, commission_rate, fi_commission_rate, active) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6) RETURNING id", values);
            else
                RadarDatabase.Execute("UPDATE employees SET store_id = @p0, department_id = @p1, name = @p2, is_fi_manager = @p3, commission_rate = @p4, " +
                    "fi_commission_rate = @p5, active = @p6 WHERE id = @p7", values);
        }
    }
}
