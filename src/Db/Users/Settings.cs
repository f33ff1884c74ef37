/*
 * Entity for one user's display preferences: date and time format, time zone and theme, linked by
 * UserId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Db.Users
{
    public class Settings : BaseModel<int>
    {
        public string DateFormat { get; set; }
        public int TimeFormat { get; set; }
        public string Timezone { get; set; }
        public string ThemeColor { get; set; }
        public int ThemeInterface { get; set; }
        [ForeignKey("User")]
        public string UserId { get; set; }
        /// <summary>
        /// Being virtual lets EF Core load User lazily through a proxy when that feature is
        /// enabled.
        /// </summary>
        public virtual ApplicationUser User { get; set; }

    }


}
