/*
 * Describes a team member by first name, last name, email and role id; all four are Required, so
 * blank strings fail validation with each one's message.
 */
using System.ComponentModel.DataAnnotations;

namespace Models.VM
{
    public class TeamVM
    {
        [Required(ErrorMessage = "First Name is required")]
        public string FirstName { get; set; }

        [Required(ErrorMessage = "Last Name is required")]
        public string LastName { get; set; }

        [Required(ErrorMessage = "Emails is required")]
        public string Email { get; set; }

        [Required(ErrorMessage = "Please select role")]
        public string RoleId { get; set; }
    }
}
