/*
 * Full transfer view of a campaign: type, category, notes, platform, schedule, audience type,
 * status, and active and deleted flags. Email and SMS each come as an optional template id and
 * configuration id with matching nested DTOs, alongside an optional workflow and arrays of
 * reminders and audience rows.
 */
using Models.Dto.Campaign;
using Models.Dto.Configuration;
using Models.Dto.Templates;
using Models.Dto.Workflows;
using Models.VM;
using Shared.Constant;
using Shared.Constant.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Dto.Campaigns
{
    public class CampaignDetailDto  
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public int CampaignTypeId { get; set; }
        public int CampaignsCategoryId { get; set; }
        public CampaignCategoryDto CampaignCategory { get; set; }
        public string InitialNotes { get; set; }
        [Required]
        public PlatformType PlatFormType { get; set; }
        public DateTime? StartDateTime { get; set; }
        /// <summary>
        /// A string beside StartDateTime, so the formatted text travels apart from the date value.
        /// </summary>
        public string DisplayStartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        /// <summary>
        /// Each nullable id sits beside its nested DTO; a null id leaves that template or
        /// configuration unset.
        /// </summary>
        public long? EmailTemplateId { get; set; }
        public TemplateDetailDto EmailTemplate { get; set; }
        public long? EmailConfigId { get; set; }
        public ConfigurationDto EmailConfig { get; set; }
        public AudienceType AudienceType { get; set; }
        public long? SMSTemplateId { get; set; }
        public TemplateDetailDto SMSTemplate { get; set; }
        public long? SMSConfigId { get; set; }
        public ConfigurationDto SMSConfig { get; set; }

        /// <summary>
        /// The attribute pairs WorkFlowId with the WorkFlow property; the nullable id lets a
        /// campaign have no workflow.
        /// </summary>
        [ForeignKey("WorkFlow")]
        public long? WorkFlowId { get; set; }
        public WorkFlowDto WorkFlow { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsActive { get; set; }
        public long WorkspaceId { get; set; }
        public CampaignStatus Status { get; set; }
        /// <summary>
        /// CreatedAt is a string here, unlike the DateTime schedule fields.
        /// </summary>
        public string CreatedAt { get; set; }
        public CampaignReminderDto[] CampaignReminders { get; set; }
        public CampaignAudienceDto[] CampaignAudiences { get; set; }


    }
}
