/*
 * Lists the string ids of users to add to a workspace.
 */
using System.ComponentModel.DataAnnotations;

namespace Models.VM
{
    public class WorkspaceMemberVM
    {
        [Required(ErrorMessage = "Select at least one member to add to the workspace")]
        public string[] MembersId { get; set; }
    }
}
