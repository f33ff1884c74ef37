/*
 * Entity for a typed notification message addressed to one user, linked by NotifyToId to the
 * NotifyTo navigation.
 */
using Models.Db.Users;
using Shared.Constant.Enums;
namespace Models.Db.Notifications
{
    public class Notification : GeneralModel<long>
    {
        public string? Message { get; set; }
        public NotificationTypes NotificationTypes { get; set; }
        public string NotifyToId { get; set; }
        public ApplicationUser NotifyTo { get; set; }
    }
}
