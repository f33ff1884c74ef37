/*
 * Returns a workflow with its nodes in one object: WorkFlowDto holds the workflow's own fields and
 * a flat list of WorkflowNodeDto entries. Nodes point to one another through the string ParentId
 * and NodeId, which are separate from the numeric Id. Each node may carry template, email, SMS and
 * template category ids beside nested DTOs, and nothing here keeps an id in step with its DTO.
 */
using Models.Dto.Templates;
using System.Collections.Generic;

namespace Models.Dto.Workflows
{
    public class WorkFlowDto
    {
        public long Id { get; set; }
        public required string Name { get; set; }
        public bool? IsActive { get; set; }
        public int Status { get; set; }
        public long WorkspaceId { get; set; }
        /// <summary>
        /// CreatedAt is a string, so its format is decided by whatever fills it.
        /// </summary>
        public string CreatedAt { get; set; }  
        public List<WorkflowNodeDto> WorkflowNodeList { get; set; }
    }

        public class WorkflowNodeDto
    {
        public long Id { get; set; }
        public long? WorkFlowId { get; set; }
        public long? TemplateId { get; set; }
        public TemplateDetailDto Template { get; set; }
        public long? EmailId { get; set; }
        public Configuration.ConfigurationDto EmailConfiguration { get; set; }
        public long? SMSConfigurationId { get; set; }
        public Configuration.ConfigurationDto SMSConfiguration { get; set; }
        public long? TemplateCategoryId { get; set; }
        public TemplateCategoryDto TemplateCategory { get; set; }
        public string Subject { get; set; }
        public int? TemplateType { get; set; }
        public string ParentId { get; set; }
        public string NodeId { get; set; }
        public string NodeType { get; set; }
        public int? ReplyType { get; set; }        
    }
}
