/*
 * Carries the Id, Name and Email for one workspace list entry.
 */
namespace Models.Dto.Workspace
{
     public class WorkspaceListDto
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }
    }
}
