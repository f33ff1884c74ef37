/*
 * Groups campaigns under one workspace and carries an Active flag. The required WorkspaceId ties
 * each category to a workspace, and Campaigns collects the campaigns whose CampaignsCategoryId
 * points here.
 */
using Models.Db.Workspaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.Campaigns
{
    public class CampaignsCategory : GeneralModel<int>
    {
        public string Name { get; set; }
        public bool Active { get; set; }

        [ForeignKey("Workspace")]
        public long WorkspaceId { get; set; }
        public Workspace Workspace { get; set; }



        public ICollection<Campaign> Campaigns { get; set; }
    }
}
