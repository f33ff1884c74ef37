/*
 * Each test instance creates a PostgreSQL database with a random name, builds the schema in the
 * constructor and drops it in Dispose. Because xUnit makes a new instance for every test, no test
 * sees another's rows. The test stores a campaign and a workflow whose email and SMS navigations
 * point at different templates and configurations. It then reads them back through a new context,
 * so the values come from the database and not from the tracked objects.
 */
using Microsoft.EntityFrameworkCore;
using Models.Db;
using Models.Db.Campaigns;
using Models.Db.Config;
using Models.Db.Templates;
using Models.Db.Users;
using Models.Db.WorkFlows;
using Models.Db.Workspaces;
using Npgsql;

namespace Models.Tests;

/// <summary>
/// The entities stored in and loaded from PostgreSQL through ApplicationDbContext, on a database
/// of the test's own.
/// </summary>
public class StorageTests : IDisposable
{
    private readonly DbContextOptions<ApplicationDbContext> options;

    public StorageTests()
    {
        // MODELS_TEST_CONNECTION selects the server, with a local fallback. Any database named in
        // it is replaced on the next line.
        var server = Environment.GetEnvironmentVariable("MODELS_TEST_CONNECTION")
            ?? "Host=localhost;Username=postgres;Password=postgres";
        // The N format gives 32 hex digits with no hyphens, so each run gets a fresh database
        // name.
        var connection = new NpgsqlConnectionStringBuilder(server) { Database = "models_test_" + Guid.NewGuid().ToString("N") };
        options = new DbContextOptionsBuilder<ApplicationDbContext>().UseNpgsql(connection.ConnectionString).Options;
        using var db = new ApplicationDbContext(options);
        // The database does not exist yet, so EnsureCreated creates it along with every table.
        db.Database.EnsureCreated();
    }

    public void Dispose()
    {
        using var db = new ApplicationDbContext(options);
        // Drops the whole database. xUnit calls this after each test, pass or fail.
        db.Database.EnsureDeleted();
    }

    [Fact]
    public void CampaignAndWorkflowKeepEachNavigationApart()
    {
        long campaignId, workflowId;
        using (var db = new ApplicationDbContext(options))
        {
            var tenant = new Tenant { Name = "Acme" };
            var user = new ApplicationUser { UserName = "ann@acme.test", Email = "ann@acme.test", FirstName = "Ann", LastName = "Lee", Tenant = tenant, TenantId = tenant.Id };
            var workspace = new Workspace { Name = "Sales", TenantId = tenant.Id, Tenant = tenant, CreatedBy = user };
            var category = new TemplateCategory { Name = "News", TenantId = tenant.Id, Tenant = tenant, CreatedBy = user, Workspace = workspace };
            // The local functions capture tenant, user, workspace and category, so every template
            // and configuration shares one owner.
            Template NewTemplate(string name) => new() { Name = name, TemplateCategory = category, TenantId = tenant.Id, Tenant = tenant, CreatedBy = user, Workspace = workspace };
            Configuration NewConfig(string name) => new() { Name = name, Email = "", SMS = "", TenantId = tenant.Id, Tenant = tenant, CreatedBy = user };
            var emailTemplate = NewTemplate("email");
            var smsTemplate = NewTemplate("sms");
            var emailConfig = NewConfig("email sender");
            var smsConfig = NewConfig("sms sender");
            var campaign = new Campaign
            {
                Name = "Launch",
                InitialNotes = "",
                TenantId = tenant.Id,
                Tenant = tenant,
                CreatedBy = user,
                Workspace = workspace,
                CampaignsCategory = new CampaignsCategory { Name = "Promo", TenantId = tenant.Id, Tenant = tenant, CreatedBy = user, Workspace = workspace },
                EmailTemplate = emailTemplate,
                SMSTemplate = smsTemplate,
                EmailConfig = emailConfig,
                SMSConfig = smsConfig,
                CampaignReminders = [new CampaignReminder { Name = "first" }, new CampaignReminder { Name = "second" }],
            };
            var workflow = new WorkFlow
            {
                Name = "Follow up",
                TenantId = tenant.Id,
                Tenant = tenant,
                CreatedBy = user,
                Workspace = workspace,
                WorkFlowNodes =
                [
                    new WorkFlowNode { NodeId = "email", Template = emailTemplate, TemplateCategory = category, EmailConfiguration = emailConfig },
                    new WorkFlowNode { NodeId = "sms", Template = smsTemplate, TemplateCategory = category, SMSConfiguration = smsConfig },
                ],
            };
            // The templates and configurations are shared by the campaign and the workflow nodes;
            // adding both graphs inserts each of them once.
            db.AddRange(campaign, workflow);
            // Keys are generated on save, and the ids are read back after it for the lookups in
            // the second context.
            db.SaveChanges();
            campaignId = campaign.Id;
            workflowId = workflow.Id;
        }

        using (var db = new ApplicationDbContext(options))
        {
            // ThenInclude on Campaigns loads the inverse collection that only the email
            // relationship feeds.
            var campaign = db.Campaigns
                .Include(c => c.EmailTemplate).ThenInclude(t => t.Campaigns)
                .Include(c => c.SMSTemplate).Include(c => c.EmailConfig).Include(c => c.SMSConfig)
                .Include(c => c.CampaignsCategory).Include(c => c.CampaignReminders)
                .Single(c => c.Id == campaignId);
            Assert.Equal("email", campaign.EmailTemplate.Name);
            Assert.Equal("sms", campaign.SMSTemplate.Name);
            Assert.Equal("email sender", campaign.EmailConfig.Name);
            Assert.Equal("sms sender", campaign.SMSConfig.Name);
            Assert.Equal("Promo", campaign.CampaignsCategory.Name);
            // The email template's Campaigns holds exactly this campaign, reached through
            // EmailTemplateId.
            Assert.Equal(campaignId, Assert.Single(campaign.EmailTemplate.Campaigns).Id);
            Assert.Equal(["first", "second"], campaign.CampaignReminders.Select(r => r.Name).Order());

            // Ordering by NodeId puts the email node at index 0 and the SMS node at index 1.
            var nodes = db.WorkFlowNodes.Include(n => n.EmailConfiguration).Include(n => n.SMSConfiguration)
                .Where(n => n.WorkFlowId == workflowId).OrderBy(n => n.NodeId).ToList();
            Assert.Equal(["email", "sms"], nodes.Select(n => n.NodeId));
            Assert.Equal("email sender", nodes[0].EmailConfiguration.Name);
            // Each node was given one configuration, and the other navigation comes back null, so
            // the email and SMS foreign keys stay apart.
            Assert.Null(nodes[0].SMSConfiguration);
            Assert.Equal("sms sender", nodes[1].SMSConfiguration.Name);
            Assert.Null(nodes[1].EmailConfiguration);
            // The email sender's WorkFlowNodes contains only the node that uses it for email.
            Assert.Single(db.Configurations.Include(c => c.WorkFlowNodes).Single(c => c.Name == "email sender").WorkFlowNodes);
        }
    }
}
