/*
 * Entity for a refresh token tied to a user id, with an expiry and a block flag.
 */
namespace Models.Db.Token
{
    public class RefreshToken : BaseModel<Guid>
    {

        public string? UserId { get; set; }

        /// <summary>
        /// Defaults to a new GUID written as 32 hex digits without hyphens.
        /// </summary>
        public string Token { get; set; } = Guid.NewGuid().ToString("N");
        public DateTime ExpiryDate { get; set; }
        public bool IsBlocked { get; set; }
    }
}
