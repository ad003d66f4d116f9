/*
 * Reads the store and department lists through RadarDatabase.Query<T>, whose column names map onto
 * the Store and Department properties. Stores come ordered by name, departments by id.
 */
using System.Collections.Generic;
using ZenleZo.Models;

namespace ZenleZo.DAL
{
    /// <summary>
    /// The stores and departments.
    /// </summary>
    public class StoreRepository
    {
        public List<Store> GetStores()
        {
            return RadarDatabase.Query<Store>("SELECT id, name FROM stores ORDER BY name, id");
        }

        public List<Department> GetDepartments()
        {
            return RadarDatabase.Query<Department>("SELECT id, code, name FROM departments ORDER BY id");
        }
    }
}
