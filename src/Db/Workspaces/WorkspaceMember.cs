/*
 * Join entity linking one user by string MemberId to one workspace by WorkspaceId, so a user can
 * belong to many workspaces.
 */
using Models.Db.Users;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.Workspaces
{
    public class WorkspaceMember : BaseModel<long>
    {
        [ForeignKey("Workspace")]
        public long WorkspaceId { get; set; }
        public Workspace Workspace { get; set; }

        [ForeignKey("Member")]
        public string MemberId { get; set; }

        public ApplicationUser Member { get; set; }

    }
}
