/*
 * Defines the stored campaign: its name, platform, audience type, status and time window. It links
 * to a required category and workspace, and optionally to email and SMS templates and
 * configurations and to a workflow. Reminder and audience rows point back to it through their
 * CampaignId.
 */
using Models.Db.Config;
using Models.Db.Contacts;
using Models.Db.Templates;
using Models.Db.Workspaces;
using Models.Db.WorkFlows;
using Shared.Constant;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.Campaigns
{
    public class Campaign : GeneralModel<long>
    {

        #region Initialization
        [Required]
        public int CampaignTypeId { get; set; }

        /// <summary>
        /// The attribute names the navigation property below. The int is non-nullable, so every
        /// campaign must reference a category.
        /// </summary>
        [ForeignKey("CampaignsCategory")]
        public int CampaignsCategoryId { get; set; }
        public CampaignsCategory CampaignsCategory { get; set; }

        [Required]
        public string Name { get; set; }
        public string InitialNotes { get; set; }

        [Required]
        public Enums.PlatformType PlatFormType { get; set; }
        public Enums.AudienceType AudienceType { get; set; }

        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }

        /// <summary>
        /// No attribute is used here: EF Core pairs each Id with the navigation of the same name
        /// without Id by convention, and the nullable type makes that link optional.
        /// </summary>
        public long? EmailTemplateId { get; set; }
        public Template EmailTemplate { get; set; }

        public long? EmailConfigId { get; set; }
        public Configuration EmailConfig { get; set; }
        public long? SMSTemplateId { get; set; }
        public Template SMSTemplate { get; set; }

        public long? SMSConfigId { get; set; }
        public Configuration SMSConfig { get; set; }

        [ForeignKey("WorkFlow")]
        public long? WorkFlowId { get; set; }
        public WorkFlow WorkFlow { get; set; }

        [ForeignKey("Workspace")]
        public long WorkspaceId { get; set; }
        public Workspace Workspace { get; set; }

        public Enums.CampaignStatus Status { get; set; }
        public bool IsActive { get; set; }

        #endregion

        #region "Navigation"
        public ICollection<CampaignReminder> CampaignReminders { get; set; }
        public ICollection<CampaignAudience> CampaignAudiences { get; set; }
        #endregion
    }
}
