/*
 * Transfer shapes for sending campaigns. CampaignLiveDto carries email and SMS content, senders
 * and lists of audience emails and phones, while CampaignAutomatedLiveDto carries the same content
 * for one audience email and phone plus a response; both include reminder rows.
 */
using Models.VM;

namespace Models.Dto.Campaign
{
    public class CampaignLiveDto
    {
        public string EmailTemplate { get; set; }
        public string EmailSubject { get; set; }
        public string SenderEmail { get; set; }
        public string SMSTemplate { get; set; }
        public string SenderPhone { get; set; }
        public List<string> AudienceEmails { get; set; }
        public List<string> AudiencePhone { get; set; }
        public CampaignReminderDto[] CampaignReminder { get; set; }

    }

    public class CampaignAutomatedLiveDto
    {
        public string EmailTemplate { get; set; }
        public string EmailSubject { get; set; }
        public string SenderEmail { get; set; }
        public string SMSTemplate { get; set; }
        public string SenderPhone { get; set; }
        public string AudienceEmail { get; set; }
        public string AudiencePhone { get; set; }
        public CampaignReminderDto[] CampaignReminder { get; set; }
        /// <summary>
        /// Only the single-recipient shape carries a response.
        /// </summary>
        public CampaignResponseDto CampaignResponse { get; set; }

    }

    /// <summary>
    /// One reminder of a campaign, with its name, reminder id, date and the CampaignId it belongs
    /// to.
    /// </summary>
    public class CampaignReminderDto
    {
        public int Id { get; set; }
        public int ReminderId { get; set; }
        public string Name { get; set; }
        public DateTime ReminderDate { get; set; }
      
        public long CampaignId { get; set; }
    }
}
