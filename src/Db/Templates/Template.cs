/*
 * Entity for a message template in one workspace, holding name, subject, content, placeholder
 * text, a numeric type id and a category. Campaigns, feedback reply options and workflow nodes
 * link back to it through its collections.
 */
using Models.Db.Campaigns;
using Models.Db.Users;
using Models.Db.Workspaces;
using Models.Db.WorkFlows;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.Templates
{
    public class Template : GeneralModel<long>
    {
        public string? Name { get; set; }
        public string? Subject { get; set; }

        /// <summary>
        /// The category id is an int to match TemplateCategory's int key, while the template's own
        /// key is long.
        /// </summary>
        [ForeignKey("TemplateCategory")]
        public int TemplateCategoryId { get; set; }
        public TemplateCategory TemplateCategory { get; set; }

        public string? Content { get; set; }
        public string? Placeholder { get; set; }
        public int TemplateTypeId { get; set; }
        /// <summary>
        /// New templates start inactive.
        /// </summary>
        public bool IsActive { get; set; } = false;
        public string? FeedbackResponseHeading { get; set; }

        [ForeignKey("Workspace")]
        public long WorkspaceId { get; set; }
        public Workspace Workspace { get; set; }

        public ICollection<Campaign> Campaigns { get; set; }
        /// <summary>
        /// Reply options are TemplateFeedbackResponse rows that point here by TemplateId.
        /// </summary>
        public ICollection<TemplateFeedbackResponse> TemplateFeedbackResponses { get; set; }
        public ICollection<WorkFlowNode> WorkFlowNodes { get; set; }

    }

}
