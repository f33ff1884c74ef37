/*
 * An organization details form in which all seven fields carry Required attributes; model
 * validation rejects null, empty or whitespace strings with each field's message.
 */
using System.ComponentModel.DataAnnotations;

namespace Models.VM
{
    public class OrganizationVM
    {
        [Required(ErrorMessage = "Organization Name is required")]
        public string Name { get; set; }

        [Required(ErrorMessage = "Organization Phone no. is required")]
        public string Phone { get; set; }

        /// <summary>
        /// Country is an integer code, unlike the string State and City.
        /// </summary>
        [Required(ErrorMessage = "Organization country is required")]
        public int Country { get; set; }

        [Required(ErrorMessage = "Organization state is required")]
        public string State { get; set; }

        [Required(ErrorMessage = "Organization city is required")]
        public string City { get; set; }

        /// <summary>
        /// ZipCode is text, so leading zeros are kept.
        /// </summary>
        [Required(ErrorMessage = "Organization zipCode is required")]
        public string ZipCode { get; set; }

        [Required(ErrorMessage = "Organization address is required")]
        public string Address { get; set; }
    }
}
