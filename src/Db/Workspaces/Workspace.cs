/*
 * Entity for a workspace that owns contacts, groups, templates and their categories, campaign
 * categories, campaigns, workflows and member links. It also carries an email with a confirmation
 * flag, a verification code and the code's expiry time.
 */
using Models.Db.Campaigns;
using Models.Db.Contacts;
using Models.Db.Templates;
using Models.Db.WorkFlows;

namespace Models.Db.Workspaces
{
    public class Workspace : GeneralModel<long>
    {
        public string? Name { get; set; }
        public string? Email { get; set; }
        /// <summary>
        /// Both flags start false, so a new workspace is unconfirmed and inactive.
        /// </summary>
        public bool IsEmailConfirmed { get; set; } = false;
        public bool Active { get; set; } = false;
        public string? VerificationCode { get; set; }
        /// <summary>
        /// Nullable, so the expiry can be left empty when no code is set.
        /// </summary>
        public DateTime? CodeExpiry { get; set; }
        public ICollection<WorkspaceMember> WorkspaceMembers { get; set; }
        public ICollection<Contact> Contacts { get; set; }
        public ICollection<ContactGroup> ContactGroups { get; set; }
        public ICollection<TemplateCategory> TemplateCategories { get; set; }
        public ICollection<Template> Templates { get; set; }
        public ICollection<CampaignsCategory> CampaignsCategories { get; set; }
        public ICollection<Campaign> Campaign{ get; set; }
        public ICollection<WorkFlow> WorkFlows { get; set; }

    }
}
