/*
 * Transfer shapes for contact groups: a list row with a member count and formatted creation time,
 * and a detail view holding the group's membership rows, each with its contact id and nested
 * contact.
 */
namespace Models.Dto.Contact
{
    public class ContactGroupDto
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string CreatedAt { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// A number that stands in for the member list in list views.
        /// </summary>
        public int CountMembers { get; set; }
    }
    public class GroupContactDetailDto
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public long WorkspaceId { get; set; }
        public IEnumerable<ContactGroupDetailDto> GroupContactDetails { get; set; }
    }

    public class ContactGroupDetailDto
    {
        public long Id { get; set; }
        public long ContactId { get; set; }
        public ContactDto contactDetail { get; set; }
        
    }
}
