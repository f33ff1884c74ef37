/*
 * Request models for template categories and templates. A TemplateVM holds the name, subject,
 * category, optional content and placeholder, type and workspace, plus a feedback heading and an
 * array of TemplateFeedbackResponseVM reply options.
 */
using Shared.Constant;
using System.ComponentModel.DataAnnotations;

namespace Models.VM
{
    public class TemplateCategoryVM
    {
        public string Name { get; set; }
        public long WorkspaceId { get; set; }
    }
    public class TemplateVM
    {
        [Required(ErrorMessage = "Name is required")]
        public string Name { get; set; }
        public string Subject { get; set; }
        [Required(ErrorMessage = "TemplateCategory is required")]
        public int TemplateCategoryId { get; set; }
        public string? Content { get; set; }
        public string? Placeholder { get; set; }
        public int TemplateTypeId { get; set; }
        public long WorkspaceId { get; set; }
        public string FeedbackResponseHeading { get; set; }
        public TemplateFeedbackResponseVM[] TemplateResponses { get; set; }
    }

    public class TemplateFeedbackResponseVM
    {
        /// <summary>
        /// This is nullable, so a response entry may arrive without an id.
        /// </summary>
        public long? Id { get; set; }
        public int ReplyType { get; set; }
        public string Label { get; set; }
        /// <summary>
        /// Active flags each reply option separately.
        /// </summary>
        public bool Active {  get; set; }
    }
}
