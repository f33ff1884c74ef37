using Shared.Constant.Enums;

namespace Models.Dto.Configuration
{
    /// <summary>
    /// Transfer shape of a sender configuration for one channel.
    /// </summary>
    public class ConfigurationDto
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string SMS { get; set; }
        public int Type { get; set; }
        public ItemStatus Status { get; set; }
        public bool Active { get; set; }
    }
}
