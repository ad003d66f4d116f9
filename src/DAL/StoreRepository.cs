using System.Collections.Generic;
using System.Data;
using System.Linq;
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
            return RadarDatabase.Query("SELECT id, name FROM stores ORDER BY name, id").Rows.Cast<DataRow>()
                .Select(r => new Store { Id = (int)r["id"], Name = (string)r["name"] }).ToList();
        }

        public List<Department> GetDepartments()
        {
            return RadarDatabase.Query("SELECT id, code, name FROM departments ORDER BY id").Rows.Cast<DataRow>()
                .Select(r => new Department { Id = (int)r["id"], Code = (string)r["code"], Name = (string)r["name"] }).ToList();
        }
    }
}
