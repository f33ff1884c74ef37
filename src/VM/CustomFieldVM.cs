/*
 * Request models for defining custom fields, reordering them and supplying their values.
 * CustomFieldVM creates a field with a type, but CustomFieldUpdateVM has no Type, so a field's
 * type cannot change through it. CustomFieldActiveVM sends Id and OrderNo pairs for one
 * TargetType, and CustomFieldInputVM pairs a field id with a string value.
 */
using System.ComponentModel.DataAnnotations;

namespace Models.VM
{
    public class CustomFieldVM
    {
        [Required(ErrorMessage = "Field Name is required")]
        public string Name { get; set; }

        [Required(ErrorMessage = "Please select field type")]
        public string Type { get; set; }
        public bool IsRequired { get; set; }

        [Required(ErrorMessage = "Please specify whether this is for a customer or an entity")]
        public int TargetType { get; set; }
    }
    public class CustomFieldUpdateVM
    {
        [Required(ErrorMessage = "Field Name is required")]
        public string Name { get; set; }

        [Required(ErrorMessage = "Please specify whether this is for a customer or an entity")]
        public int TargetType { get; set; }
        public bool IsRequired { get; set; }
    }
    public class CustomFieldActiveVM
    {
        public CustomFieldActiveSorted[] CustomFields { get; set; }

        [Required(ErrorMessage = "Please specify whether this is for a customer or an entity")]
        public int TargetType { get; set; }
    }
    public class CustomFieldActiveSorted
    {
        public long Id { get; set; }
        public int OrderNo { get; set; }
    }
    public class CustomFieldInputVM
    {
        public long CustomFieldsId { get; set; }
        /// <summary>
        /// Values of every field type travel as strings.
        /// </summary>
        public string Value { get; set; }
    }
}
