/*
 * A named, dated reminder owned by one campaign through the required CampaignId. ReminderId is a
 * separate plain integer with no mapped relationship.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.Campaigns
{
    public class CampaignReminder: BaseModel<int>
    {
        public int ReminderId { get; set; }
        public string Name { get; set; }
        public DateTime ReminderDate { get; set; }
        [ForeignKey("Campaign")]
        public long CampaignId { get; set; }
        public Campaign Campaign { get; set; }
    }
}
