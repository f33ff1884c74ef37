/*
 * Binds AppSettingsDto from an in-memory JSON stream and checks that flat values and the nested
 * Jwt and GCPBucketConfig sections map onto properties by name.
 */
using System.Text;
using Microsoft.Extensions.Configuration;

namespace Models.Tests;

public class SettingsTests
{
    [Fact]
    public void AppSettingsBindFromJson()
    {
        const string json = """
            {
              "AppBaseUrl": "https://app.example.test",
              "InviteUserPassword": "Welcome1!",
              "Jwt": { "Key": "k", "Issuer": "campaigns", "Audience": "web", "Expiry": 30 },
              "GCPBucketConfig": { "GoogleCloudStorageBucketName": "uploads" },
              "EmailSettings": {}
            }
            """;
        var configuration = new ConfigurationBuilder().AddJsonStream(new MemoryStream(Encoding.UTF8.GetBytes(json))).Build();

        // Bound from the configuration root here, whereas Program reads the AppSettings section;
        // the numeric Expiry binds to an int.
        var settings = configuration.Get<AppSettingsDto>()!;

        Assert.Equal("https://app.example.test", settings.AppBaseUrl);
        Assert.Equal("Welcome1!", settings.InviteUserPassword);
        Assert.Equal("campaigns", settings.Jwt.Issuer);
        Assert.Equal(30, settings.Jwt.Expiry);
        Assert.Equal("uploads", settings.GCPBucketConfig.GoogleCloudStorageBucketName);
    }
}
