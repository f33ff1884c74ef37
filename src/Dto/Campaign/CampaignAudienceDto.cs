/*
 * Transfer shape for one contact in a campaign's audience, with the nested contact and an optional
 * group id.
 */
using Models.Dto.Contact;

namespace Models.Dto.Campaign
{
    public class CampaignAudienceDto
    {
        public int Id { get; set; }
        public long? GroupId { get; set; }

        public long CampaignId { get; set; }
        public long ContactId { get; set; }
        public ContactDto Contact { get; set; }

    }
}
