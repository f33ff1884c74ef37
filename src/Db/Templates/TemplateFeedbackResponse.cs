/*
 * Entity for one labelled reply option of a template, with a numeric reply type; it starts
 * inactive.
 */
namespace Models.Db.Templates
{
    public class TemplateFeedbackResponse : GeneralModel<long>
    {
        public int ReplyType { get; set; }

        public string? Label { get; set; }
        public bool Active { get; set; } = false;


        /// <summary>
        /// No attribute here; TemplateId pairs with the Template navigation by name.
        /// </summary>
        public long TemplateId { get; set; }
        public Template Template { get; set; }
    }
}
