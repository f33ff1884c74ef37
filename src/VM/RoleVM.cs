/*
 * Names a role and lists its RoleAccessesVM entries, and Required checks both during model
 * validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Models.VM
{
    public class RoleVM
    {
        [Required(ErrorMessage = "Name is required")]
        public required string Name { get; set; }

        [Required(ErrorMessage = "Role access at least one is required")]
        public RoleAccessesVM[] RoleAccess { get; set; }
    }
}
