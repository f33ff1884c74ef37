/*
 * Carries an access token and a refresh token together; either may be null.
 */
namespace Models.Dto.Auth
{
    public class AuthToken
    {
        public string? AccessToken { get; set; }
        public string? RefreshToken { get; set; }
    }
}
