// The library as the platform uses it: settings bound from appsettings.json, a CampaignVM read
// and validated, stored as a Campaign through ApplicationDbContext and answered as a
// CampaignDetailDto.
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Models;
using Models.Db;
using Models.Db.Campaigns;
using Models.Db.Config;
using Models.Db.Templates;
using Models.Db.Users;
using Models.Db.Workspaces;
using Models.Dto.Campaign;
using Models.Dto.Campaigns;
using Models.Dto.Configuration;
using Models.Dto.Contact;
using Models.Dto.Templates;
using Models.Dto.Workflows;
using Models.VM;
using Shared.Constant.Enums;

// Exit codes: 2 when there is not exactly one argument, 1 when the campaign fails validation, and
// 0 after the stored campaign is printed.
if (args.Length != 1)
{
    Console.Error.WriteLine("usage: dotnet run --project examples/Sample -- <campaign.json>");
    return 2;
}

// The JSON file is looked up beside the built program, not in the working directory. Environment
// variables are added after it, so a variable with the same key, such as
// ConnectionStrings__Default, overrides the file.
var configuration = new ConfigurationBuilder()
    .AddJsonFile(Path.Combine(AppContext.BaseDirectory, "appsettings.json"))
    .AddEnvironmentVariables()
    .Build();
// The AppSettings section must exist: Get yields null for a missing section, and the next line
// reads through the result.
var settings = configuration.GetSection("AppSettings").Get<AppSettingsDto>()!;
Console.WriteLine($"AppBaseUrl: {settings.AppBaseUrl}");

// Web defaults write camelCase names and match property names case-insensitively; the same options
// are used to read the input campaign and to print the detail.
var json = new JsonSerializerOptions(JsonSerializerDefaults.Web) { WriteIndented = true };
var vm = JsonSerializer.Deserialize<CampaignVM>(File.ReadAllText(args[0]), json)!;
var results = new List<ValidationResult>();
// Every property's attributes are checked, not only Required ones, but objects nested inside the
// view model are not walked. Each failure message is printed on its own line before the exit with
// 1.
if (!Validator.TryValidateObject(vm, new ValidationContext(vm), results, validateAllProperties: true))
{
    foreach (var result in results)
        Console.WriteLine(result.ErrorMessage);
    return 1;
}

var options = new DbContextOptionsBuilder<ApplicationDbContext>()
    .UseNpgsql(configuration.GetConnectionString("Default")).Options;
long campaignId;
using (var db = new ApplicationDbContext(options))
{
    // Creates the database and its tables when the database is absent; an existing database is
    // left as it is, with no migration.
    db.Database.EnsureCreated();
    // The category named Sample marks the seeded data: the first run creates it with its tenant,
    // user and workspace, and later runs reuse that row.
    var category = db.CampaignsCategories.FirstOrDefault(c => c.Name == "Sample");
    if (category is null)
    {
        var tenant = new Tenant { Name = "Sample tenant" };
        var user = new ApplicationUser { UserName = "sample@localhost", Email = "sample@localhost", FirstName = "Sample", LastName = "User", Tenant = tenant, TenantId = tenant.Id };
        var workspace = new Workspace { Name = "Sample workspace", Active = true, Tenant = tenant, TenantId = tenant.Id, CreatedBy = user };
        category = new CampaignsCategory { Name = "Sample", Active = true, Workspace = workspace, Tenant = tenant, TenantId = tenant.Id, CreatedBy = user };
        // Adding the category also adds the tenant, user and workspace it reaches through its
        // navigations. One SaveChanges inserts the whole graph and fills in the keys that the
        // campaign copies below.
        db.Add(category);
        db.SaveChanges();
    }

    // IsDraft picks Draft, anything else gives Live, and IsActive is true only for Live.
    var status = vm.IsDraft ? CampaignStatus.Draft : CampaignStatus.Live;
    // A missing audience list counts as empty and gives a campaign with no audience rows.
    var audienceIds = vm.AudienceId ?? [];
    // Ownership fields come from the category, so the campaign shares its tenant, workspace and
    // creator. Reminders map Id to ReminderId and Label to Name, with no date. For a Group
    // audience the ids are group ids, expanded through GroupContactDetails into one row per
    // membership. For example, groups 5 and 7, with contacts 1 and 2 in group 5 and contact 2 in
    // group 7, give the rows (5,1), (5,2) and (7,2), so a shared contact appears twice. Otherwise
    // each id is taken as a contact id with no group.
    var campaign = new Campaign
    {
        TenantId = category.TenantId,
        CreatedById = category.CreatedById,
        WorkspaceId = category.WorkspaceId,
        CampaignsCategoryId = category.Id,
        CampaignTypeId = vm.CampaignTypeId,
        Name = vm.Name,
        InitialNotes = vm.InitialNotes ?? "",
        PlatFormType = vm.PlatFormType,
        AudienceType = vm.AudienceType,
        StartDateTime = vm.StartDateTime,
        EndDateTime = vm.EndDateTime,
        EmailTemplateId = vm.EmailTemplateId,
        EmailConfigId = vm.EmailConfigId,
        SMSTemplateId = vm.SMSTemplateId,
        SMSConfigId = vm.SMSConfigId,
        WorkFlowId = vm.WorkFlowId,
        Status = status,
        IsActive = status == CampaignStatus.Live,
        CampaignReminders = vm.CampaignReminder.Select(r => new CampaignReminder { ReminderId = r.Id, Name = r.Label }).ToList(),
        CampaignAudiences = vm.AudienceType == AudienceType.Group
            ? db.GroupContactDetails.Where(d => audienceIds.Contains(d.ContactGroupId))
                .Select(d => new CampaignAudience { GroupId = d.ContactGroupId, ContactId = d.ContactId }).ToList()
            : audienceIds.Select(id => new CampaignAudience { ContactId = id }).ToList(),
    };
    db.Campaigns.Add(campaign);
    // SaveChanges inserts the campaign with its reminders and audiences in one transaction and
    // sets campaign.Id, which the next block reads back.
    db.SaveChanges();
    campaignId = campaign.Id;
}

using (var db = new ApplicationDbContext(options))
{
    // A fresh context loads what the database holds rather than the objects the first context
    // tracked. AsNoTracking skips change tracking for this read-only load, and AsSplitQuery runs
    // the included collections as separate queries instead of one wide join. The repeated WorkFlow
    // chains each add one more branch under the nodes, and EF merges the shared prefix. Single
    // throws unless exactly one campaign has this id.
    var c = db.Campaigns.AsNoTracking().AsSplitQuery()
        .Include(c => c.CampaignsCategory)
        .Include(c => c.EmailTemplate).ThenInclude(t => t.TemplateCategory)
        .Include(c => c.SMSTemplate).ThenInclude(t => t.TemplateCategory)
        .Include(c => c.EmailConfig).Include(c => c.SMSConfig)
        .Include(c => c.WorkFlow).ThenInclude(w => w.WorkFlowNodes).ThenInclude(n => n.Template).ThenInclude(t => t.TemplateCategory)
        .Include(c => c.WorkFlow).ThenInclude(w => w.WorkFlowNodes).ThenInclude(n => n.TemplateCategory)
        .Include(c => c.WorkFlow).ThenInclude(w => w.WorkFlowNodes).ThenInclude(n => n.EmailConfiguration)
        .Include(c => c.WorkFlow).ThenInclude(w => w.WorkFlowNodes).ThenInclude(n => n.SMSConfiguration)
        .Include(c => c.CampaignReminders)
        .Include(c => c.CampaignAudiences).ThenInclude(a => a.Contact)
        .Single(c => c.Id == campaignId);

    // The category and each audience contact are read without null checks, so they must be
    // present. The workflow, the templates, the configurations and the node categories become null
    // when absent. DisplayStartDateTime takes its month names from the current culture.
    var detail = new CampaignDetailDto
    {
        Id = c.Id,
        Name = c.Name,
        CampaignTypeId = c.CampaignTypeId,
        CampaignsCategoryId = c.CampaignsCategoryId,
        CampaignCategory = new CampaignCategoryDto { Id = c.CampaignsCategory.Id, Name = c.CampaignsCategory.Name, Active = c.CampaignsCategory.Active },
        InitialNotes = c.InitialNotes,
        PlatFormType = c.PlatFormType,
        StartDateTime = c.StartDateTime,
        DisplayStartDateTime = c.StartDateTime.ToString("dd MMM yyyy HH:mm"),
        EndDateTime = c.EndDateTime,
        EmailTemplateId = c.EmailTemplateId,
        EmailTemplate = ToTemplateDto(c.EmailTemplate),
        EmailConfigId = c.EmailConfigId,
        EmailConfig = ToConfigurationDto(c.EmailConfig),
        AudienceType = c.AudienceType,
        SMSTemplateId = c.SMSTemplateId,
        SMSTemplate = ToTemplateDto(c.SMSTemplate),
        SMSConfigId = c.SMSConfigId,
        SMSConfig = ToConfigurationDto(c.SMSConfig),
        WorkFlowId = c.WorkFlowId,
        WorkFlow = c.WorkFlow is null ? null! : new WorkFlowDto
        {
            Id = c.WorkFlow.Id,
            Name = c.WorkFlow.Name,
            IsActive = c.WorkFlow.IsActive,
            Status = c.WorkFlow.Status,
            WorkspaceId = c.WorkFlow.WorkspaceId,
            CreatedAt = c.WorkFlow.CreatedAt.ToString("yyyy-MM-dd HH:mm:ss"),
            WorkflowNodeList = c.WorkFlow.WorkFlowNodes.Select(n => new WorkflowNodeDto
            {
                Id = n.Id,
                WorkFlowId = n.WorkFlowId,
                TemplateId = n.TemplateId,
                Template = ToTemplateDto(n.Template),
                EmailId = n.EmailConfigurationId,
                EmailConfiguration = ToConfigurationDto(n.EmailConfiguration),
                SMSConfigurationId = n.SMSConfigurationId,
                SMSConfiguration = ToConfigurationDto(n.SMSConfiguration),
                TemplateCategoryId = n.TemplateCategoryId,
                TemplateCategory = n.TemplateCategory is null ? null! : new TemplateCategoryDto { Id = n.TemplateCategory.Id, Name = n.TemplateCategory.Name, Active = n.TemplateCategory.Active },
                Subject = n.Subject!,
                TemplateType = n.TemplateType,
                ParentId = n.ParentId!,
                NodeId = n.NodeId!,
                NodeType = n.NodeType!,
                ReplyType = n.ReplyType,
            }).ToList(),
        },
        IsDeleted = c.IsDeleted,
        IsActive = c.IsActive,
        WorkspaceId = c.WorkspaceId,
        Status = c.Status,
        CreatedAt = c.CreatedAt.ToString("yyyy-MM-dd HH:mm:ss"),
        CampaignReminders = c.CampaignReminders.Select(r => new CampaignReminderDto { Id = r.Id, ReminderId = r.ReminderId, Name = r.Name, ReminderDate = r.ReminderDate, CampaignId = r.CampaignId }).ToArray(),
        CampaignAudiences = c.CampaignAudiences.Select(a => new CampaignAudienceDto
        {
            Id = (int)a.Id,
            GroupId = a.GroupId,
            CampaignId = a.CampaignId,
            ContactId = a.ContactId,
            Contact = new ContactDto { Id = a.Contact.Id, Name = a.Contact.Name, Email = a.Contact.Email, PhoneNumber = a.Contact.PhoneNumber, Active = a.Contact.Active },
        }).ToArray(),
    };
    Console.WriteLine(JsonSerializer.Serialize(detail, json));
}
return 0;

// Shared by the campaign's email and SMS templates and each node's template; a missing template
// gives null, and a missing category gives a null TemplateCategoryName.
static TemplateDetailDto ToTemplateDto(Template? t) => t is null ? null! : new TemplateDetailDto
{
    Id = t.Id,
    TenantId = t.TenantId,
    Name = t.Name,
    Subject = t.Subject,
    TemplateCategoryId = t.TemplateCategoryId,
    TemplateCategoryName = t.TemplateCategory?.Name,
    Content = t.Content,
    Placeholder = t.Placeholder,
    TemplateTypeId = t.TemplateTypeId,
    IsActive = t.IsActive,
};

// The same null passthrough, for the campaign's configurations and each node's configurations.
static ConfigurationDto ToConfigurationDto(Configuration? c) => c is null ? null! : new ConfigurationDto
{
    Id = c.Id, Name = c.Name, Email = c.Email, SMS = c.SMS, Type = c.Type, Status = c.Status, Active = c.Active,
};
