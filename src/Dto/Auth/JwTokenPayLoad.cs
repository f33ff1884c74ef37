/*
 * Bundles user identity, roles, tenant id and display formats with JWT settings for key, issuer,
 * audience and expiry in one object.
 */
namespace Models.Dto.Auth
{
    public class JwTokenPayLoad
    {
        public string DateTimeFormat { get; set; }
        public string Timezone { get; set; }
        public string? UserId { get; set; }
        public string? UserEmail { get; set; }
        public string? UserName { get; set; }
        public string? JwtKey { get; set; }
        public int Expiry { get; set; }
        public string? Issuer { get; set; }
        public string? Audience { get; set; }
        public IList<string>? Roles { get; set; }
        /// <summary>
        /// A Guid that is never set is the all-zero value, not null.
        /// </summary>
        public Guid TenantId { get; set; }




    }
}
