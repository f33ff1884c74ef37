/*
 * Holds a workspace's Id, Name and Email, the same shape as WorkspaceListDto.
 */
namespace Models.Dto.Workspace
{
    public class WorkspaceDDL
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
    }
}
