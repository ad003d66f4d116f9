namespace ZenleZo.Models
{
    /// <summary>
    /// A store's employee: a salesperson (no department), an F&amp;I manager or a member of a department.
    /// </summary>
    public class Employee
    {
        public int Id { get; set; }
        public int StoreId { get; set; }
        public int? DepartmentId { get; set; }
        public string Name { get; set; }
        public bool IsFiManager { get; set; }
        public decimal CommissionRate { get; set; }
        public decimal FiCommissionRate { get; set; }
        public bool Active { get; set; } = true;
    }
}
