/*
 * Base entity that adds creator and tenant links to BaseModel; each ForeignKey attribute names the
 * navigation property that its id column backs.
 */
using Models.Db.Users;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models
{
    public class GeneralModel<TKey>:BaseModel<TKey>
    {
        [ForeignKey("CreatedBy")]
        public string CreatedById { get; set; }
        public ApplicationUser CreatedBy { get; set; }
        [ForeignKey("Tenant")]
        public required Guid TenantId { get; set; }
        public Tenant Tenant { get; set; }
    }
}
