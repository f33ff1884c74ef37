/*
 * Request bodies for sign-in, verification, password reset and invitation acceptance. The required
 * modifier makes every object initializer set such a property, while the Required attributes are
 * checked during model validation and reject null, empty or whitespace strings.
 */
using Shared.Constant;
using System.ComponentModel.DataAnnotations;

namespace Models.VM
{
    public class AuthTokenVM
    {
        [Required(ErrorMessage = "Token is required")]
        public required string Token { get; set; }
    }
    /// <summary>
    /// Email and Token carry no Required attribute, so only the required modifier applies to them.
    /// </summary>
    public class AuthVerificationVM
    {
        public required string Email { get; set; }
        public required string Token { get; set; }
    }
    public class EmailVerificationVM
    {
        public required string Email { get; set; } 
    }
    public class LoginVM
    {
        [Required(ErrorMessage = "Email field is required")]
        public required string Email { get; set; }

        [Required(ErrorMessage = "Password field is required")]
        public required string Password { get; set; }
        /// <summary>
        /// Defaults to false when the request leaves it out.
        /// </summary>
        public bool RememberMe { get; set; } = false;
    }

    public class ForgotPasswordVM
    {
        public required string Email { get; set; }
    }
    public class ForgotPasswordTokenVM
    {
        public required string Email { get; set; }
        public required string Token { get; set; }
    }
    public class ResetPasswordVM
    {
        [Required(ErrorMessage = "Password field is required")]
        public required string Password { get; set; }

        /// <summary>
        /// Compare fails unless ConfirmPassword equals Password; for example, "abc1" against "abc2"
        /// yields the mismatch message.
        /// </summary>
        [Required(ErrorMessage = "Confirm password field is required"), Compare("Password", ErrorMessage = "Confirm password is not match")]
        public required string ConfirmPassword { get; set; }
        /// <summary>
        /// Token is optional here, unlike in InvitationAcceptedVM, where the required modifier
        /// demands it.
        /// </summary>
        public string? Token { get; set; }
    }
    public class InvitationAcceptedVM
    {
        [Required(ErrorMessage = "Password is required")]
        public required string Password { get; set; }

        [Required(ErrorMessage = "Confirm Password is required"), Compare("Password", ErrorMessage = "Password and Confirm Password is not match")]
        public required string ConfirmPassword { get; set; }
        public required string Token { get; set; }
    }
}
