/*
 * Bodies for importing contacts and setting their custom fields. An import carries the contacts,
 * an IsIndividual flag, an optional GroupName and GroupId, and the target workspace.
 */
using System.ComponentModel.DataAnnotations;

namespace Models.VM
{
    public class ContactImportDetailsVM
    {
        [Required(ErrorMessage = "Please select at least one contact")]
        public ContactImportVM[] Contacts { get; set; }
        public bool IsIndividual { get; set; }
        public string? GroupName { get; set; }
        public long? GroupId { get; set; }
        public long WorkspaceId { get; set; }
    }

    public class ContactCustomFieldVM
    {
        public CustomFieldInputVM[] CustomFieldsInputs { get; set; }
    }
}
