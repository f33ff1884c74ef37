/*
 * Carries a settings record's Id with date, time, timezone and theme values; TimeFormat and
 * ThemeInterface are integer codes.
 */
namespace Models.Dto
{
    public class SettingsDto
    {
        public int Id { get; set; }
        public string DateFormat { get; set; }
        public int TimeFormat { get; set; }
        public string Timezone { get; set; }
        public string ThemeColor { get; set; }
        public int ThemeInterface { get; set; }
    }
}
