/*
 * Groups the application settings in one object: app and API base URLs, an invite password, JWT
 * settings, Cloud Storage bucket options and email settings.
 */
using Models.Db.Config;

namespace Models
{
    public class AppSettingsDto
    {
        public string AppBaseUrl { get; set; }
        public string ApiBaseUrl { get; set; }
        public string InviteUserPassword { get; set; }
        /// <summary>
        /// Jwt type comes from Models.Db.Config.
        /// </summary>
        public Jwt Jwt {  get; set; }
        public GCSConfigOptions GCPBucketConfig { get; set; }
        public EmailSettings EmailSettings { get; set; }
    }
}
