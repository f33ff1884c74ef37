/*
 * Wraps a single UserDto as one workspace member entry.
 */
using Models.Dto.Users;

namespace Models.Dto.Workspace
{
    public class WorkspaceMemberDto
    {
        public UserDto Member { get; set; }
    }
}
