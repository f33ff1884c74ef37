/*
 * Transfer shapes for roles: a bare id and name, a role with formatted creation time and its
 * access rows, an id with name and display name, and one access row with its view, create-update
 * and delete flags.
 */
namespace Models.Dto.Roles
{
    public class RoleNameDto
    {
        public string? Id { get; set; }
        /// <summary>
        /// Required, so every RoleNameDto must be given a Name when created.
        /// </summary>
        public required string Name { get; set; }
    }
    public class RoleDto
    {
        public string? Id { get; set; }
        public required string Name { get; set; }
        public string? CreatedAt { get; set; }
        public RoleAccessDto[] RoleAccesses { get; set; }

    }

    public class RolesWithDisplayNameDto {
        public string? Id { get; set; }
        public string? Name { get; set; }
        public string? DisplayName { get; set; }
           
    }
    public class RoleAccessDto
    {
        public int Id { get; set; }
        public required string RoleId { get; set; }
        public string? Name { get; set; }
        public int AccessId { get; set; }
        public bool IsView { get; set; }
        public bool IsCreateUpdate { get; set; }
        public bool IsDelete { get; set; }
    }
}
