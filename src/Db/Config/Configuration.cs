/*
 * Entity for a named delivery setting with email and SMS values, a numeric type, a status and an
 * active flag. Campaigns and workflow nodes link back to it through its two collections.
 */
using Models.Db.Campaigns;
using Models.Db.WorkFlows;
using Shared.Constant.Enums;
using System.ComponentModel.DataAnnotations;

namespace Models.Db.Config
{
    public class Configuration : GeneralModel<long>
    {
        /// <summary>
        /// Validation fails with this message when Name is null, empty or only whitespace.
        /// </summary>
        [Required(ErrorMessage = "Name is required")]
        public string Name { get; set; }
        public string Email { get; set; }
        public string SMS { get; set; }
        public int Type { get; set; }
        public ItemStatus Status { get; set; }
        /// <summary>
        /// Starts false, so a newly built configuration is inactive until set otherwise.
        /// </summary>
        public bool Active { get; set; } = false;
        public ICollection<Campaign> Campaigns { get; set; }
        public ICollection<WorkFlowNode> WorkFlowNodes { get; set; }

    }
}
