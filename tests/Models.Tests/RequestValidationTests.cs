/*
 * Runs DataAnnotations validation on request view models directly, with no web host, and checks
 * the exact error messages each model produces. Validate returns the message of every failed rule,
 * so a test can assert both which errors appear and that none do.
 */
using System.ComponentModel.DataAnnotations;
using Models.VM;

namespace Models.Tests;

/// <summary>
/// Request models validated as ASP.NET Core model binding does.
/// </summary>
public class RequestValidationTests
{
    /// <summary>
    /// validateAllProperties makes attributes other than Required run too, which the password
    /// comparisons need. The boolean result is ignored, because an empty list already means valid.
    /// </summary>
    private static List<string?> Validate(object model)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
        return results.Select(r => r.ErrorMessage).ToList();
    }

    [Fact]
    public void EmptyLoginGivesBothRequiredMessages()
    {
        var messages = Validate(new LoginVM { Email = null!, Password = null! });

        // Sorting makes the check independent of the order in which properties are validated.
        Assert.Equal(["Email field is required", "Password field is required"], messages.Order());
    }

    [Fact]
    public void PasswordConfirmationMustMatch()
    {
        // The two models word a mismatch differently, so each is checked against its own text.
        // Token is set on the invitation so that a match leaves no other error.
        Assert.Equal(["Confirm password is not match"],
            Validate(new ResetPasswordVM { Password = "Secret1!", ConfirmPassword = "Other1!" }));
        Assert.Empty(Validate(new ResetPasswordVM { Password = "Secret1!", ConfirmPassword = "Secret1!" }));

        Assert.Equal(["Password and Confirm Password is not match"],
            Validate(new InvitationAcceptedVM { Password = "Secret1!", ConfirmPassword = "Other1!", Token = "t" }));
        Assert.Empty(Validate(new InvitationAcceptedVM { Password = "Secret1!", ConfirmPassword = "Secret1!", Token = "t" }));
    }

    [Fact]
    public void CampaignNeedsNameAndReminderList()
    {
        var messages = Validate(new CampaignVM());

        // A default CampaignVM fails exactly these two rules and no others.
        Assert.Equal(["Name is required", "Please select at least Campaign reminder"], messages.Order());
    }

    [Fact]
    public void ProfileImageNeedsPhoto()
    {
        Assert.Equal(["Please select profile image"], Validate(new ProfileImgVM()));
    }
}
