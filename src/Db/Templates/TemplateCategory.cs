/*
 * Entity grouping templates within one workspace. Its key is an int, so TemplateCategoryId on
 * templates and on workflow nodes is an int as well.
 */
using Models.Db.Campaigns;
using Models.Db.Users;
using Models.Db.Workspaces;
using Models.Db.WorkFlows;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.Templates
{
    public class TemplateCategory : GeneralModel<int>
    {
        public string? Name { get; set; }
        public bool Active { get; set; }
        [ForeignKey("Workspace")]
        public long WorkspaceId { get; set; }
        public Workspace Workspace { get; set; }
        public ICollection<Template> Templates { get; set; }
        public ICollection<WorkFlowNode> WorkFlowNodes { get; set; }
   }
}
