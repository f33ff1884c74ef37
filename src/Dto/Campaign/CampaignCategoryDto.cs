/*
 * Campaign category as embedded in the campaign detail output.
 */
namespace Models.Dto.Campaign
{
    public class CampaignCategoryDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
    }
}
