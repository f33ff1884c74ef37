/*
 * Entities for user-owned custom field definitions and per-user table column settings.
 * CustomFields gives a field its name, type text, required flag, target type and order;
 * CustomFieldTableDisplayFields records, for one user and target type, a column id, its position
 * and whether it is active.
 */
using Models.Db.Templates;
using Models.Db.Users;
using Models.Dto.Templates;
using Shared.Constant;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.CustomField
{
    public class CustomFields : BaseModel<long>
    {

        /// <summary>
        /// The required modifier makes every object initializer set Name, Type, UserId and User.
        /// </summary>
        public required string Name { get; set; }
        public required string Type { get; set; }
        public bool IsRequired { get; set; }
        public bool Active { get; set; }
        public int TargetType { get; set; }
        /// <summary>
        /// Defaults to -1 until an order is assigned.
        /// </summary>
        public int OrderNo { get; set; } = -1;

        [ForeignKey("User")]
        public required string UserId { get; set; }
        public required ApplicationUser User { get; set; }
    }
    public class CustomFieldTableDisplayFields:BaseModel<long>
    {
        public long ColumnId {  get; set; }
        public int OrderNo { get; set; }
        public bool IsActive { get; set; }
        public int TargetType { get; set; }

        [ForeignKey("User")]
        public string UserId { get; set; }
        public ApplicationUser User { get; set; }
    }

}
