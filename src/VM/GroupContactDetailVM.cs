/*
 * Links a list of contact ids to one contact group in a workspace; ContactGroupId is an int, while
 * the contact ids are long.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Models.VM
{
    public class GroupContactDetailVM
    {
        public int ContactGroupId { get; set; }
        public List<long> ContactIds { get; set; }
        public long WorkspaceId { get; set; }
    }
}
