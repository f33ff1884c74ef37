/*
 * Entity holding one contact's value for one custom field definition, keyed by CustomFieldsId and
 * ContactId; the value is stored as a string whatever Type the field declares.
 */
using Models.Db.Contacts;
using Models.Db.Users;
using Shared.Constant;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.CustomField
{
    public class ContactCustomFields : BaseModel<long>
    {

        [ForeignKey("CustomFields")]

        public long CustomFieldsId { get; set; }
        public CustomFields CustomFields { get; set; }
        public string Value { get; set; }

        [ForeignKey("Contact")]
        public long ContactId { get; set; }
        public Contact Contact { get; set; }
    }
}
