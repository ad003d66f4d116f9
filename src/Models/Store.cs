namespace ZenleZo.Models
{
    /// <summary>
    /// A dealership store.
    /// </summary>
    public class Store
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// A store department that records daily sales.
    /// </summary>
    public class Department
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
