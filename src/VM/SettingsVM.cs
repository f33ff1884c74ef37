/*
 * Input for saving date, time, timezone and theme settings, the values of SettingsDto without its
 * Id; each one has a Required message, and TimeFormat and ThemeInterface are integer codes.
 */
using System.ComponentModel.DataAnnotations;

namespace Models.VM
{
    public class SettingsVM
    {
        [Required(ErrorMessage = "Please select date format")]
        public string DateFormat { get; set; }

        [Required(ErrorMessage = "Please select time format")]
        public int TimeFormat { get; set; }

        [Required(ErrorMessage = "Please select timezone")]
        public string Timezone { get; set; }

        [Required(ErrorMessage = "Please select theme color")]
        public string ThemeColor { get; set; }

        [Required(ErrorMessage = "Please select theme Interface")]
        public int ThemeInterface { get; set; }
    }
}
