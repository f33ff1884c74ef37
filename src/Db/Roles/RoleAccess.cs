/*
 * Entity giving a role view, create-update, update and delete flags for one numeric access id;
 * RoleId and AccessId must be set when the object is created.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.Roles
{
    public class RoleAccess : BaseModel<int>
    {
        [ForeignKey("Role")]
        public required string RoleId { get; set; }
        public UserRoles Role { get; set; }
        public string? Name { get; set; }
        public required int AccessId { get; set; }
        public bool IsView { get; set; }
        public bool IsCreateUpdate { get; set; }
        public bool IsUpdate { get; set; }
        public bool IsDelete { get; set; }
    }


}
