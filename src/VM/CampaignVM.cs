/*
 * Input and payload models for campaigns and team users. CampaignVM gathers a campaign's type,
 * category, platform, audience, schedule, optional email and SMS template and config ids,
 * workspace, optional workflow and a list of CampaignReminderVM entries, plus an IsDraft flag.
 * CampaignResponseDto identifies one audience reply within a workflow by its workspace, campaign,
 * workflow, previous and current node, reply type, contact details and tenant.
 */
using Microsoft.AspNetCore.Http;
using Shared.Constant;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Models.VM
{
    /// <summary>
    /// Has the same name and role fields as TeamVM, without Email.
    /// </summary>
    public class TeamUserUpdateVM
    {
        [Required(ErrorMessage = "First name is required")]
        public string FirstName { get; set; }

        [Required(ErrorMessage = "Last name is required")]
        public string LastName { get; set; }

        [Required(ErrorMessage = "Role is required")]
        public string RoleId { get; set; }
    }
    public class CampaignResponseDto
    {
        public long WorkspaceId { get; set; }
        public long CampaignId { get; set; }
        public long WorkFlowId { get; set; }
        public int ReplyType { get; set; }
        public long PreviousNodeId { get; set; }
        public long NodeId { get; set; }
        public string AudienceEmail { get; set; }
        public string AudiencePhone { get; set; }
        public Guid TenantId { get; set; }
    }

    public class CampaignVM
    {
        [Required(ErrorMessage = "Campaign type is required")]
        public int CampaignTypeId { get; set; }

        [Required(ErrorMessage = "Campaign category is required")]
        public int CampaignsCategoryId { get; set; }

        [Required(ErrorMessage = "Name is required")]
        public string Name { get; set; }
        public string? InitialNotes { get; set; }
        public Enums.PlatformType PlatFormType { get; set; }
        public long[] AudienceId { get; set; }
        public Enums.AudienceType AudienceType { get; set; }
        /// <summary>
        /// These are non-nullable, so an unset value stays DateTime.MinValue.
        /// </summary>
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        /// <summary>
        /// Each template and config id is nullable, so a campaign may leave out either channel.
        /// </summary>
        public long? EmailTemplateId { get; set; }
        public long? EmailConfigId { get; set; }
        public long? SMSTemplateId { get; set; }
        public long? SMSConfigId { get; set; }
        public long WorkspaceId { get; set; }
        public long? WorkFlowId { get; set; }

        [Required(ErrorMessage = "Please select at least Campaign reminder")]
        public List<CampaignReminderVM> CampaignReminder { get; set; }
        public bool IsDraft { get; set; }
    }
    public class CampaignCategoryVM
    {
        [Required(ErrorMessage = "Name is required")]
        public string Name { get; set; }
    }
    public class CampaignReminderVM
    {
        /// <summary>
        /// Label and Value are both strings, so any reminder value travels as text.
        /// </summary>
        public int Id { get; set; }
        public string Label { get; set; }
        public string Value { get; set; }
    }
}
