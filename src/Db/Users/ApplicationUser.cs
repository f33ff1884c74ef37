/*
 * Extends the Identity user with names, status, profile image, auth type, creator, parent id and a
 * tenant. ActiveWorkspace holds a workspace id and may be null.
 */
using Microsoft.AspNetCore.Identity;
using Shared.Constant.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.Users
{
    public class ApplicationUser: IdentityUser
    {
        public required string FirstName { get; set; }
        public required string LastName { get; set; }
        public long? ActiveWorkspace { get; set; }
        public UserStatus Status { get; set; }
        public string? ProfileImageUrl { get; set; }
        public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
        public string? ParentId { get; set; }

        public AuthType AuthType { get; set; }

        public string? CreatedById { get; set; }
        public ApplicationUser? CreatedBy { get; set; }
        public Tenant? Tenant { get; set; }
        /// <summary>
        /// Required, so every new user must be given a tenant id, unlike the nullable TenantId on
        /// roles.
        /// </summary>
        public required Guid TenantId { get; set; }

    }
}
