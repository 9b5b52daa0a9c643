// Part of the stand-in for the API server: the routes that act on or compute from the stored records.
using System.Reflection;
using System.Text.Json;
using BalenaCloudSDK.Model;
using Common.Contracts.Dashboard;
using Common.Core.Models;
using Common.Core.Models.AppSettings;
using Common.Extensions;
using Common.Models;
using Adjustments = Common.Contracts.Adjustments;
using AdminUsers = Common.Contracts.AdminUsers;
using CustomerUsers = Common.Contracts.CustomerUsers;
using Customers = Common.Contracts.Customers;
using Dashboard = Common.Contracts.Dashboard;
using Devices = Common.Contracts.Devices;
using Email = Common.Contracts.Email;
using Events = Common.Contracts.Events;
using Notifications = Common.Contracts.Notifications;
using Permissions = Common.Contracts.Auth.Permissions;
using PreBilling = Common.Contracts.PreBillingSummaries;
using Profile = Common.Contracts.Profile;
using Roles = Common.Contracts.Auth.Roles;

namespace ApiServer;

public static class Actions
{
    /// <summary>
    /// Every scope that a Permissions class of the library defines, once each.
    /// </summary>
    public static readonly List<Permissions.ListPermissionsResponse> Scopes = typeof(Customers.Permissions).Assembly.GetTypes()
        .Where(type => type.Name == "Permissions")
        .SelectMany(type => type.GetFields(BindingFlags.Public | BindingFlags.Static).Where(field => field.IsLiteral)
            .Select(field => new Permissions.ListPermissionsResponse { Name = (string)field.GetValue(null)!, Description = $"{type.Namespace![(type.Namespace!.LastIndexOf('.') + 1)..]} {field.Name}" }))
        .DistinctBy(scope => scope.Name)
        .OrderBy(scope => scope.Name)
        .ToList();

    public static AdminUsers.GetAdminUserResponse AdminUser(Store store, Record record)
    {
        var user = Wire.To<AdminUsers.GetAdminUserResponse>(record);
        var ids = record.Get<List<int>>("NotificationIds") ?? [];
        user.Notifications = ids.Select(id => store[Notifications.Routes.List].Find(id)).OfType<Record>().Select(Wire.To<Notifications.ListNotificationResponse>).ToList();
        return user;
    }

    public static Roles.GetRoleResponse Role(Record record)
    {
        var role = Wire.To<Roles.GetRoleResponse>(record);
        role.Permissions = (record.Get<List<string>>("PermissionValues") ?? [])
            .Select(name => Scopes.FirstOrDefault(scope => scope.Name == name) ?? new() { Name = name }).ToList();
        return role;
    }

    public static void MapActions(this WebApplication app)
    {
        var store = app.Services.GetRequiredService<Store>();

        app.MapPost(Adjustments.Routes.Create.ToApiRoute(), async (HttpRequest http) =>
        {
            var request = await Wire.Bind<Adjustments.CreateAdjustmentRequest>(http);
            var recorded = store.Events().Add(request);
            recorded["EventType"] = request.TypeCode;
            recorded["Counts"] = request.ProductStats;
            return new Adjustments.CreateAdjustmentResponse { Id = recorded.Id.ToString() };
        });
        app.MapGet(Events.Routes.List.ToApiRoute(), async (HttpRequest http) => store.Events().List<Events.ListEventResponse>(await Wire.Bind<Events.ListEventRequest>(http)));
        app.MapGet(Events.Routes.Get.ToApiRoute(), (string id) => store.Events().Find(id) is { } found ? Results.Ok(Wire.To<Events.GetEventResponse>(found)) : Results.NotFound());
        app.MapGet(Events.Routes.ListSummaries.ToApiRoute(), async (HttpRequest http) =>
        {
            var request = await Wire.Bind<Events.ListEventSummaryRequest>(http);
            var (page, total) = Table.Page(store.Events().Matching(request), request);
            return Table.Paged(page.Select(recorded =>
            {
                var summary = Wire.To<Events.ListEventSummaryResponse>(recorded);
                var customer = store.Customers().Find(recorded.Get<int>("CustomerId"));
                summary.CustomerName = customer?.Get<string>("Company") ?? "";
                summary.CustomerCode = customer?.Get<string>("CustomerCode") ?? "";
                summary.EventSummary = store.ProductCounts(recorded);
                return summary;
            }), total, request);
        });

        app.MapGet(Customers.Routes.GetStock.ToApiRoute(), async (HttpRequest http) =>
        {
            var request = await Wire.Bind<Customers.GetCustomerStockRequest>(http);
            var at = request.DateEffective ?? DateTime.Now;
            return store.Customers().Find(request.Id) is null
                ? Results.NotFound()
                : Results.Ok(new Customers.GetCustomerStockResponse { CustomerId = request.Id, TimeStamp = at, Products = store.Stock(request.Id, at) });
        });
        app.MapGet(Email.Routes.SendCustomerStockEmail.ToApiRoute(), async (HttpRequest http) =>
        {
            var request = await Wire.Bind<Email.CustomerStock.GetCustomerStockEmailRequest>(http);
            if (store.Customers().Find(request.CustomerId) is not { } customer)
            {
                return false;
            }
            var lines = store.Stock(request.CustomerId, Ledger.Date(request.DateEffective) ?? DateTime.Now).Select(p => $"{p.ProductSku} {p.ProductDescription}: {p.Quantity}");
            app.Logger.LogInformation("Stock email for {Company}:\n{Lines}", customer.Get<string>("Company"), string.Join("\n", lines));
            return true;
        });

        var devices = store[Devices.Routes.List];
        app.MapPatch(Devices.Routes.UpdateSettings.ToApiRoute(), async (HttpRequest http) =>
        {
            var request = await Wire.Bind<Devices.UpdateSettings.UpdateDeviceSettingsRequest>(http);
            if (devices.Find(request.Id) is not { } device)
            {
                return false;
            }
            try
            {
                device["Settings"] = JsonSerializer.Deserialize<EnvVariable>(request.JsonData, Wire.Json);
                return device["Settings"] is not null;
            }
            catch (JsonException)
            {
                return false;
            }
        });
        app.MapGet(Devices.Routes.GetSettings.ToApiRoute(), (string id) =>
            devices.Find(id)?.Get<EnvVariable>("Settings") is { } settings ? Results.Ok(settings) : Results.NotFound());
        app.MapGet(Devices.Routes.GetStatus.ToApiRoute(), (string id) => devices.Find(id) is { } device
            ? Results.Ok(new Device
            {
                Id = device.Id,
                Uuid = device.Get<string>("EnergyId"),
                DeviceName = device.Get<string>("Name"),
                IsOnline = device.Get<DateTime?>("StatusTime") > DateTime.Now.AddHours(-1),
            })
            : Results.NotFound());

        app.MapGet(Dashboard.Routes.Get.ToApiRoute(), async (HttpRequest http) =>
        {
            var regions = (await Wire.Bind<GetDashboardRequest>(http)).RegionIds?.ToList();
            bool InRegions(Record record) => regions is null || regions.Count == 0 || regions.Contains(record.Get<int>("RegionId"));
            var events = store.Events().Rows.Values.Where(InRegions).ToList();
            int[] Last7Days(EventType type) => Ledger.Days(DateTime.Today.AddDays(-6), DateTime.Today)
                .Select(day => events.Count(e => e.Get<EventType>("EventType") == type && e.Get<DateTime>("TimeStamp").Date == day)).ToArray();
            return new GetDashboardResponse
            {
                TotalCustomers = store.Customers().Rows.Values.Count(InRegions),
                TotalDevices = devices.Rows.Values.Count(InRegions),
                PortalStatuses = devices.Rows.Values.Where(InRegions).Select(device => new PortalDetails
                {
                    PortalId = device.Id.ToString(),
                    PortalName = device.Get<string>("Name"),
                    Status = new PortalStatus
                    {
                        GeneralStatus = new()
                        {
                            Name = device.Get<string>("Name"),
                            StatusTime = device.Get<DateTime?>("StatusTime") ?? default,
                            PortalStateCode = device.Get<int?>("StatusCode") ?? 0,
                            PortalState = device.Get<string>("StatusState") ?? "",
                            StatusReport = device.Get<string>("StatusReport") ?? "",
                        },
                    },
                }).ToList(),
                RecentEvents = events.OrderByDescending(e => e.Get<DateTime>("TimeStamp")).Take(10).Select(e => new Event
                {
                    CustomerName = store.Customers().Find(e.Get<int>("CustomerId"))?.Get<string>("Company")!,
                    Time = e.Get<DateTime>("TimeStamp"),
                    ProductCounts = store.ProductCounts(e),
                }).ToArray(),
                Last7DaysPickupEvents = Last7Days(EventType.Pickup),
                Last7DaysDropoffEvents = Last7Days(EventType.Return),
            };
        });

        app.MapPost(PreBilling.Routes.AddDeliveryCharge.ToApiRoute(), async (HttpRequest http) =>
        {
            var request = await Wire.Bind<PreBilling.AddDeliveryChargeRequest>(http);
            var details = request.PreBillingSummaryDetails;
            var pickups = store.Movements(details.CustomerId, details.StartDate, details.EndDate).Where(m => m.Type == EventType.Pickup).Select(m => m.Event).Distinct().Count();
            details.LineItems.Add(new(request.ProductCode, request.QuantityPerPickup * pickups));
            return details;
        });
        app.MapPost(PreBilling.Routes.AddItemPickupCharge.ToApiRoute(), async (HttpRequest http) =>
        {
            var request = await Wire.Bind<PreBilling.AddItemPickupChargeRequest>(http);
            return AddPickupLines(store, request.PreBillingSummaryDetails, request.Prefix, request.Suffix, 1);
        });
        app.MapPost(PreBilling.Routes.TimeBasedHireCalculation.ToApiRoute(), async (HttpRequest http) =>
        {
            var request = await Wire.Bind<PreBilling.CalculateTimeBasedHireRequest>(http);
            var details = request.PreBillingSummaryDetails;
            return AddPickupLines(store, details, request.Prefix, request.Suffix, Ledger.Days(details.StartDate, details.EndDate).Count());
        });
        var summaries = store[PreBilling.Routes.List];
        app.MapPost(PreBilling.Routes.BulkApprove.ToApiRoute(), async (HttpRequest http) =>
        {
            var approved = (await Wire.Bind<PreBilling.BulkApprovePreBillingSummaryRequest>(http)).Ids.Select(id => summaries.Find(id)).OfType<Record>().ToList();
            approved.ForEach(summary => summary["StatusCode"] = PreBillingSummaryStatus.Approved);
            return new PreBilling.BulkApprovePreBillingSummaryResponse { ApprovedIds = approved.Select(summary => summary.Id).ToList() };
        });

        var roles = store[Roles.Routes.List];
        app.MapPut(Roles.Routes.AssignPermissions.ToApiRoute(), async (HttpRequest http) =>
        {
            var request = await Wire.Bind<Roles.AssignPermissionsToRoleRequest>(http);
            return roles.Update<Roles.GetRoleResponse>(request.Id, new { request.PermissionValues });
        });
        app.MapGet(Permissions.Routes.List.ToApiRoute(), () => Scopes);

        var profile = new Record { ["Id"] = 1 };
        app.MapGet(Profile.Routes.Get.ToApiRoute(), () => Wire.To<Profile.Get.GetProfileResponse>(profile));
        app.MapPut(Profile.Routes.Update.ToApiRoute(), async (HttpRequest http) =>
        {
            profile.Set(await Wire.Bind<Profile.Update.UpdateProfileRequest>(http), skipNulls: true);
            return "Profile updated";
        });

        var admins = store[AdminUsers.Routes.List];
        var customerUsers = store[CustomerUsers.Routes.List];
        app.MapPost(AdminUsers.Routes.ResetPassword.ToApiRoute(), (string id) => ResetPassword(admins.Find(id)));
        app.MapPost(CustomerUsers.Routes.ResetPassword.ToApiRoute(), (string id) => ResetPassword(customerUsers.Find(id)));
        app.MapPost(CustomerUsers.Routes.CreateTempCode.ToApiRoute(), async (HttpRequest http) =>
        {
            var request = await Wire.Bind<CustomerUsers.TempCode.CreateTempCodeRequest>(http);
            if (customerUsers.Find(request.Id) is not { } user)
            {
                return Results.NotFound();
            }
            var code = Random.Shared.Next(0, 1_000_000).ToString("D6");
            user["TempCode"] = code;
            user["TempCodeTimeStamp"] = DateTime.Now;
            return Results.Ok(new CustomerUsers.TempCode.CreateTempCodeResponse { Code = code, ExpiryTime = request.ExpiryTime ?? DateTime.Now.AddHours(1) });
        });

        app.MapGet(Notifications.Routes.ListUsers.ToApiRoute(), (int id) =>
            admins.Rows.Values.Where(user => user.Get<List<int>>("NotificationIds")?.Contains(id) == true).Select(Wire.To<Notifications.ListNotificationUsersResponse>));
    }

    private static IResult ResetPassword(Record? user)
    {
        if (user is null)
        {
            return Results.NotFound();
        }
        user["PasswordExpired"] = true;
        user["PasswordTimeStamp"] = DateTime.Now;
        return Results.Text("Password reset");
    }

    /// <summary>
    /// Adds one line per product the customer picked up in the period: its code between prefix and
    /// suffix, and the quantity picked up times the multiplier.
    /// </summary>
    private static PreBillingSummaryDetails AddPickupLines(Store store, PreBillingSummaryDetails details, string? prefix, string? suffix, int multiplier)
    {
        var pickups = store.Movements(details.CustomerId, details.StartDate, details.EndDate).Where(m => m.Type == EventType.Pickup);
        foreach (var product in pickups.GroupBy(m => m.ProductId).OrderBy(g => g.Key))
        {
            details.LineItems.Add(new($"{prefix}{store.Sku(product.Key)}{suffix}", product.Sum(m => m.Count) * multiplier, store.Description(product.Key)));
        }
        return details;
    }
}
