namespace Models.Db.Config
{
    /// <summary>
    /// Token signing settings; Expiry is the lifetime carried into JwTokenPayLoad.
    /// </summary>
    public class Jwt
    {
        public string Key { get; set; }
        public string Issuer { get; set; }
        public string Audience { get; set; }
        public int Expiry { get; set; }
    }
}
