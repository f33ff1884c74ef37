/*
 * Entity for one contact in exactly one workspace, with optional name, email and phone, linked to
 * groups and campaigns through the join rows in its two collections.
 */
using Models.Db.CustomField;
using Models.Db.Users;
using Models.Db.Workspaces;
using System.ComponentModel.DataAnnotations.Schema;
using Models.Db.Campaigns;

namespace Models.Db.Contacts
{
    public class Contact : GeneralModel<long>
    {
        public string? Name { get; set; }
        public string? Email { get; set; }
        public string? PhoneNumber { get; set; }
        /// <summary>
        /// The attribute ties this column to the Workspace navigation below; as a non-nullable long
        /// it must hold a workspace id.
        /// </summary>
        [ForeignKey("Workspace")]
        public long WorkspaceId { get; set; }
        public Workspace Workspace { get; set; }
        public bool Active { get; set; }
        public ICollection<GroupContactDetail> GroupContactDetails { get; set; }
        public ICollection<CampaignAudience> CampaignAudiences { get; set; }



    }
}
