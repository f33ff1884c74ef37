namespace Models.VM
{
    /// <summary>
    /// One contact of an import.
    /// </summary>
    public class ContactImportVM
    {
        public string? Name { get; set; }
        public string? Email { get; set; }
        public string? PhoneNumber { get; set; }
    }
}
