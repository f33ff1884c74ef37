/*
 * Tracks a job by its string JobId, with its email and its workspace, campaign, workflow and node
 * ids stored as plain values without navigations.
 */
namespace Models.Db.Campaigns
{
    public class CampaignReminderBackgroundJob : BaseModel<long>
    {
        public string Email {  get; set; }
        public string JobId {  get; set; }
        public long WorkspaceId { get; set; }
        public long CampaignId { get; set; }
        public long WorkflowId { get; set; }
        public long NodeId { get; set; }

    }
}
