/*
 * Entities for named contact groups in a workspace and the join rows that put contacts into them.
 * Each GroupContactDetail pairs one ContactId with one ContactGroupId, so a contact can sit in
 * many groups and a group can hold many contacts.
 */
using Models.Db.Campaigns;
using Models.Db.Users;
using Models.Db.Workspaces;
using Models.Db.WorkFlows;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.Contacts
{
    public class ContactGroup : GeneralModel<long>
    {
        /// <summary>
        /// A group cannot pass validation without a Name.
        /// </summary>
        [Required]
        public string Name { get; set; }
       
        public bool Active { get; set; }
        
        [ForeignKey("Workspace")]
        public long WorkspaceId { get; set; }
        public Workspace Workspace { get; set; }
        public ICollection<GroupContactDetail> GroupContactDetails { get; set; }
    }
    public class GroupContactDetail
    {
        /// <summary>
        /// Key marks Id as the primary key, as this join type has no base model.
        /// </summary>
        [Key]
        public long Id { get; set; }
        [ForeignKey("Contact")]
        public long ContactId { get; set; }
        public Contact Contact { get; set; }

        [ForeignKey("ContactGroup")]
        public long ContactGroupId { get; set; }
        public ContactGroup ContactGroup { get; set; }
    }
}
