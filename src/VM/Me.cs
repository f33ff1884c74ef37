/*
 * Describes a user's profile as one object: name, contact details, photo and cover settings, role,
 * auth type, roles, personal settings and organization. Every object initializer must set each
 * property that has the required modifier, while ActiveWorkspace, Roles and Settings may stay
 * unset, and ActiveWorkspace may be null.
 */
using Models.Dto;
using Models.Dto.Roles;
using Models.Dto.Tenant;
using Shared.Constant;
using System.Collections.Generic;

namespace Models.VM
{
    public class Me
    {
        public required string FirstName { get; set; }
        public required string LastName { get; set; }
        public required string Email { get; set; }
        public required string PhoneNumber { get; set; }
        public required string Photo { get; set; }
        public required string CoverPhoto { get; set; }
        public required string CoverColor { get; set; }
        public required string CoverType { get; set; }
        public long? ActiveWorkspace { get; set; }
        public required string RoleName { get; set; }
        public required string ColorCode { get; set; }
        public Enums.AuthType AuthType { get; set; }
        public List<RoleDto> Roles { get; set; }
        public SettingsDto Settings { get; set; }
        public required TenantDto Organization { get; set; }
    }
}
