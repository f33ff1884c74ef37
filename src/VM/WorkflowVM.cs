/*
 * Input for saving a workflow: its name, workspace, status and a flat node list, in which each
 * node points to its parent through the string ParentId and NodeId. The node shape follows
 * WorkflowNodeDto, but TemplateCategoryId is an int here and a long there.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Models.VM
{
    public class WorkFlowNodeVM
    {
        public long? EmailId { get; set; }
        public string Subject {  get; set; }
        public long? TemplateId { get; set; }
        public int? TemplateCategoryId { get; set; }
        public int? TemplateType { get; set; }
        public string ParentId { get; set; }
        public string NodeId { get; set; }
        public string NodeType { get; set; }
        public int? ReplyType { get; set; }
    }
    public class WorkflowVM
    {
        public string Name { get; set; }
        public long WorkspaceId { get; set; }
        public int Status {  get; set; }
        public List<WorkFlowNodeVM> WorkflowNodeList { get; set; }
    }
}
