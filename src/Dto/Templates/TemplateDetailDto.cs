/*
 * Transfer view of a template, with its tenant id and its category's id and name placed beside the
 * content, placeholder, type and active flag.
 */
namespace Models.Dto.Templates
{
    public class TemplateDetailDto
    {
        public long Id { get; set; }
        public Guid TenantId { get; set; }
        public string? Name { get; set; }
        public string? Subject { get; set; }
        public int TemplateCategoryId { get; set; }
        /// <summary>
        /// The category name sits here directly, so no nested category object is needed.
        /// </summary>
        public string? TemplateCategoryName { get; set; }
        public string? Content { get; set; }
        public string ? Placeholder { get; set; }
        public int TemplateTypeId { get; set; }

        public bool IsActive { get; set; }
    }
}
