/*
 * Maps every stored entity of the library to tables, on top of the Identity user and role tables
 * that IdentityDbContext brings in with ApplicationUser, UserRoles and string keys. The options
 * passed to the constructor choose the provider and the connection; the sample and the tests pass
 * Npgsql options. Model building runs the Identity configuration first. It then fixes which
 * campaign and workflow-node navigations feed the inverse collections on Template and
 * Configuration.
 */
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Models.Db.Campaigns;
using Models.Db.Config;
using Models.Db.Contacts;
using Models.Db.CustomField;
using Models.Db.Notifications;
using Models.Db.Roles;
using Models.Db.Templates;
using Models.Db.Token;
using Models.Db.Users;
using Models.Db.WorkFlows;
using Models.Db.Workspaces;

namespace Models.Db
{
    /// <summary>
    /// Joins the entities to the database, on top of the Identity users and roles; the caller
    /// chooses the provider through the options.
    /// </summary>
    public class ApplicationDbContext : IdentityDbContext<ApplicationUser, UserRoles, string>
    {
        public ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : base(options)
        {
        }

        public DbSet<Tenant> Tenants { get; set; }
        public DbSet<Settings> Settings { get; set; }
        public DbSet<RoleAccess> RoleAccesses { get; set; }
        public DbSet<RefreshToken> RefreshTokens { get; set; }
        public DbSet<Notification> Notifications { get; set; }
        public DbSet<Workspace> Workspaces { get; set; }
        public DbSet<WorkspaceMember> WorkspaceMembers { get; set; }
        public DbSet<Contact> Contacts { get; set; }
        public DbSet<ContactGroup> ContactGroups { get; set; }
        /// <summary>
        /// Each row ties a contact to a contact group; the sample expands a group audience into
        /// contacts through these rows.
        /// </summary>
        public DbSet<GroupContactDetail> GroupContactDetails { get; set; }
        public DbSet<CustomFields> CustomFields { get; set; }
        public DbSet<ContactCustomFields> ContactCustomFields { get; set; }
        public DbSet<CustomFieldTableDisplayFields> CustomFieldTableDisplayFields { get; set; }
        public DbSet<TemplateCategory> TemplateCategories { get; set; }
        public DbSet<Template> Templates { get; set; }
        public DbSet<TemplateFeedbackResponse> TemplateFeedbackResponses { get; set; }
        public DbSet<Configuration> Configurations { get; set; }
        public DbSet<CampaignsCategory> CampaignsCategories { get; set; }
        public DbSet<Campaign> Campaigns { get; set; }
        public DbSet<CampaignReminder> CampaignReminders { get; set; }
        public DbSet<CampaignAudience> CampaignAudiences { get; set; }
        public DbSet<CampaignReminderBackgroundJob> CampaignReminderBackgroundJobs { get; set; }
        public DbSet<WorkFlow> WorkFlows { get; set; }
        public DbSet<WorkFlowNode> WorkFlowNodes { get; set; }

        protected override void OnModelCreating(ModelBuilder builder)
        {
            // Must run before the mappings below: it configures the Identity tables, including the
            // composite keys of logins, user roles and tokens, without which the model fails to
            // build.
            base.OnModelCreating(builder);

            // Template and Configuration have one inverse collection for two navigations each:
            // it belongs to the email one, and the SMS ones have none.
            builder.Entity<Campaign>().HasOne(c => c.EmailTemplate).WithMany(t => t.Campaigns).HasForeignKey(c => c.EmailTemplateId);
            // Only EmailConfigId is paired with Configuration.Campaigns, so a configuration that a
            // campaign uses only for SMS does not appear in that collection, while SMSConfig keeps
            // a relationship of its own; the template mapping above works the same way.
            builder.Entity<Campaign>().HasOne(c => c.EmailConfig).WithMany(c => c.Campaigns).HasForeignKey(c => c.EmailConfigId);
            // Configuration.WorkFlowNodes therefore lists only nodes that send email through that
            // configuration; StorageTests expects exactly one node for the email sender.
            builder.Entity<WorkFlowNode>().HasOne(n => n.EmailConfiguration).WithMany(c => c.WorkFlowNodes).HasForeignKey(n => n.EmailConfigurationId);
        }
    }
}
