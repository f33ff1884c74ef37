/*
 * Root entity for an organisation, keyed by a Guid, with a required name and optional phone and
 * address details. Its collections gather the roles, workspaces and members, contacts and groups,
 * templates and categories, configurations, campaigns and campaign categories, and custom fields
 * under the tenant, while users and roles point to it by TenantId.
 */
using Models.Db.Campaigns;
using Models.Db.Config;
using Models.Db.Contacts;
using Models.Db.CustomField;
using Models.Db.Roles;
using Models.Db.Templates;
using Models.Db.Workspaces;

namespace Models.Db.Users
{
    public class Tenant:BaseModel<Guid>
    {
        public required string Name { get; set; }
        public string? Phone { get; set; }
        /// <summary>
        /// Country is stored as a nullable number rather than a name.
        /// </summary>
        public int? Country { get; set; }
        public string? State { get; set; }
        public string? City { get; set; }
        public string? ZipCode { get; set; }
        public string? Address { get; set; }
        public ICollection<UserRoles> UserRoles { get; set; }
        public ICollection<Workspace> Workspaces { get; set; }
        public ICollection<ContactGroup> ContactGroups { get; set; }
        public ICollection<Contact> Contacts { get; set; }
        public ICollection<WorkspaceMember> WorkspaceMembers { get; set; }
        public ICollection<Template> Templates { get; set; }

        public ICollection<TemplateCategory> TemplateCategories { get; set; }
        public ICollection<Configuration> Configurations { get; set; }
        public ICollection<Campaign> Campaigns { get; set; }
        public ICollection<CampaignsCategory> CampaignsCategories { get; set; }
        public ICollection<CustomFields> CustomFields { get; set; }

    }
}
