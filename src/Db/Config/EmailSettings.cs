namespace Models.Db.Config
{
    /// <summary>
    /// Email section of the settings; nothing in this library reads a member of it.
    /// </summary>
    public class EmailSettings
    {
    }
}
