namespace Shared.Constant.Enums
{
    /// <summary>
    /// Channels a campaign sends on.
    /// </summary>
    public enum PlatformType
    {
        Email,
        SMS,
        Both
    }

    /// <summary>
    /// Whether a campaign audience is picked by contact or by group.
    /// </summary>
    public enum AudienceType
    {
        Individual,
        Group
    }

    public enum CampaignStatus
    {
        Draft,
        Live
    }

    public enum ItemStatus
    {
        Active,
        Inactive
    }

    public enum NotificationTypes
    {
        General
    }

    /// <summary>
    /// An invited user becomes active once the invitation is accepted.
    /// </summary>
    public enum UserStatus
    {
        Invited,
        Active
    }

    public enum AuthType
    {
        Email,
        Google
    }
}
