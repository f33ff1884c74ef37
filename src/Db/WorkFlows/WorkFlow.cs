/*
 * Entity for a named workflow in one workspace, with an active flag, a numeric status and the
 * nodes that belong to it.
 */
using Models.Db.Campaigns;
using Models.Db.Workspaces;
using Shared.Constant.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.WorkFlows
{

    public class WorkFlow : GeneralModel<long>
    {

        /// <summary>
        /// Required, so a workflow cannot be built without a name.
        /// </summary>
        public required string Name { get; set; }

        public bool IsActive { get; set; }

        public int Status { get; set; }

        [ForeignKey("Workspace")]
        public long WorkspaceId { get; set; }
        public Workspace Workspace { get; set; }
        public ICollection<WorkFlowNode> WorkFlowNodes { get; set; }
    }
}
