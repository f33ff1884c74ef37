/*
 * Carries a required FullName, a Config string and an integer Type; Required rejects a null, empty
 * or whitespace FullName.
 */
using System.ComponentModel.DataAnnotations;

namespace Models.VM
{
    public class ConfigurationVM
    {
        [Required(ErrorMessage = "Full name is required")]
        public string FullName { get; set; }
        public string Config { get; set; }
        public int Type { get; set; }
    }
}
