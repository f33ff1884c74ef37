/*
 * Transfer shapes for custom fields: a field definition, a contact's stored value for a field, a
 * value entry for input, and a table that pairs column descriptions with rows of dynamic objects.
 */
using Shared.Constant;
using System.Collections.Generic;
using System.Dynamic;

namespace Models.Dto.CustomField
{
    public class ContactCustomFieldsDto : BaseModel<long>
    {

        public long CustomFieldsId { get; set; }
        public CustomFieldsDto CustomFields { get; set; }
        public string Value { get; set; }
    }
    public class CustomFieldsDto : BaseModel<long>

    {
        public required string Name { get; set; }
        public required string Type { get; set; }
        public bool Active { get; set; }
        public int TargetType { get; set; }
        public int OrderNo { get; set; }
        public bool IsRequired { get; set; }

    }
    public class CustomFieldsValueDto
    {
        public long CustomFieldsId { get; set; }
        public CustomFieldsDto CustomFields { get; set; }
        public required string Value { get; set; }
    }

    public class TableDisplayFieldsDto  
    {
        /// <summary>
        /// Starts both lists empty, so callers can add columns and rows without a null check.
        /// </summary>
        public TableDisplayFieldsDto()
        {
            Columns = [];
            Data = [];
        }
        public List<TableDisplayFieldsColumnDto> Columns{ get; set; }
        /// <summary>
        /// ExpandoObject rows can have properties added at run time.
        /// </summary>
        public List<ExpandoObject> Data { get; set; }
    }
}
