namespace Models
{
    /// <summary>
    /// Base for every stored record: its key, when it was created and whether it is deleted.
    /// </summary>
    public class BaseModel<TKey>
    {
        public TKey Id { get; set; }
        /// <summary>
        /// Set in UTC at construction, as on ApplicationUser and UserRoles.
        /// </summary>
        public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
        /// <summary>
        /// Soft delete flag; the row stays stored.
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
