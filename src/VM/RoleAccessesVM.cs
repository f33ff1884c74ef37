namespace Models.VM
{
    /// <summary>
    /// Rights asked for one access area of a role.
    /// </summary>
    public class RoleAccessesVM
    {
        public int AccessId { get; set; }
        public string? Name { get; set; }
        public bool IsView { get; set; }
        public bool IsCreateUpdate { get; set; }
        public bool IsDelete { get; set; }
    }
}
