/*
 * A join row linking one contact to one campaign. GroupId has no navigation, so it maps as a plain
 * optional column.
 */
using Models.Db.Contacts;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.Campaigns
{
    public class CampaignAudience: BaseModel<long>
    {
        public long? GroupId { get; set; }

        [ForeignKey("Campaign")]
        public long CampaignId { get; set; }
        public Campaign Campaign { get; set; }
        public long ContactId { get; set; }
        public Contact Contact { get; set; }
    }
}
