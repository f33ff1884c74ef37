/*
 * Carries a single Token string; nothing here validates or requires it.
 */
namespace Models.Dto
{
    public class GoogleAuthDto
    {
        public string Token { get; set; }
    }
}
