/*
 * Entity for one workflow node that may link to a template, a template category and separate email
 * and SMS configurations. Every link is nullable, and ParentId and NodeId are strings kept apart
 * from the long database key.
 */
using Models.Db.Campaigns;
using Models.Db.Config;
using Models.Db.Templates;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.WorkFlows
{
    public class WorkFlowNode : BaseModel<long>
    {
        [ForeignKey("WorkFlow")]
        public long? WorkFlowId { get; set; }
        public WorkFlow WorkFlow { get; set; }

        [ForeignKey("Template")]
        public long? TemplateId { get; set; }
        public Template Template { get; set; }
        [ForeignKey("TemplateCategory")]
        public int? TemplateCategoryId { get; set; }

        public TemplateCategory TemplateCategory { get; set; }

        /// <summary>
        /// Two foreign keys point to Configuration, one for email and one for SMS; each attribute
        /// names its own navigation so the two relations stay separate.
        /// </summary>
        [ForeignKey("EmailConfiguration")]
        public long? EmailConfigurationId { get; set; }
        public Configuration EmailConfiguration { get; set; }

        [ForeignKey("SMSConfiguration")]
        public long? SMSConfigurationId { get; set; }
        public Configuration SMSConfiguration { get; set; }
        public string? Subject { get; set; }
        public int? TemplateType { get; set; }
        public string? ParentId { get; set; }
        public string? NodeId { get; set; }
        public string? NodeType { get; set; }
        public int? ReplyType { get; set; }
    }



}
