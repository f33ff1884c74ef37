/*
 * Transfer form of a template's reply option, carrying the parent TemplateId rather than the
 * template itself.
 */
namespace Models.Dto.Templates
{
    public class TemplateFeedbackResponseDto : GeneralModel<long>
    {
        public int ReplyType { get; set; }

        public string? Label { get; set; }
        public bool Active { get; set; }
        public long TemplateId { get; set; }


    }
}
