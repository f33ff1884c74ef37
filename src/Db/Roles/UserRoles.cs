/*
 * Extends the Identity role with a display name, creation time and creator, an optional tenant and
 * the role's access rows. CreatedAt is set to the current UTC time when the object is built.
 */
using Microsoft.AspNetCore.Identity;
using Models.Db.Users;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.Roles
{
    public class UserRoles : IdentityRole
    {
        public required string DisplayName { get; set; }
        public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
        public string? CreatedById { get; set; }
        public ApplicationUser? CreatedBy { get; set; }


        /// <summary>
        /// Nullable, so a role may belong to no tenant.
        /// </summary>
        [ForeignKey("Tenant")]
        public Guid? TenantId { get; set; }
        public Tenant? Tenant { get; set; }

        public ICollection<RoleAccess> RoleAccesses { get; set; }

    }
}
