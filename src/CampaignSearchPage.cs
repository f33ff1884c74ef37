/*
 * Adds an integer LiveCount to the members inherited from SearchPage.
 */
namespace Models
{
    public class CampaignSearchPage : SearchPage
    {
        public int LiveCount { get; set; }
    }
}
