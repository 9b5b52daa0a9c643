using Common.Contracts.Devices;
using Common.Core.Models;
using Common.Models;
using Xunit;

namespace Common.Tests;

public class ActionTests : ServerTests
{
    private static readonly DateTime March4 = new(2024, 3, 4, 9, 0, 0);

    [Fact]
    public async Task CustomerStockAddsPickupsAndAdjustmentsLessReturns()
    {
        var (customer, towel, sheet) = await Seed();
        await Move(customer, EventType.Pickup, March4, (towel, 10), (sheet, 4));
        await Move(customer, EventType.Return, March4.AddDays(1), (towel, 3));
        await Move(customer, EventType.Adjust, March4.AddDays(2), (sheet, 1));
        await Move(customer, EventType.Inventory, March4.AddDays(2), (towel, 99));

        var stock = await Api.Customers.GetStock(new() { Id = customer });
        Assert.Equal([("TWL", "Towel", 7), ("SHT", "Sheet", 5)], stock.Products.Select(p => (p.ProductSku, p.ProductDescription, p.Quantity)));
        var before = await Api.Customers.GetStock(new() { Id = customer, DateEffective = March4.AddHours(1) });
        Assert.Equal([10, 4], before.Products.Select(p => p.Quantity));
        await AssertNotFound(() => Api.Customers.GetStock(new() { Id = 99 }));
    }

    [Fact]
    public async Task EventsAndTheirSummaries()
    {
        var (customer, towel, sheet) = await Seed();
        var pickup = await Move(customer, EventType.Pickup, March4, (towel, 10), (sheet, 4));
        await Move(customer, EventType.Return, March4.AddDays(1), (towel, 3));

        var pickups = await Api.Events.List(new() { EventType = EventType.Pickup });
        Assert.Equal(pickup, pickups.Data.Single().Id);
        var got = await Api.Events.Get(new() { Id = pickup });
        Assert.Equal((EventType.Pickup, customer, 10), (got.EventType, got.CustomerId, got.Counts[towel]));

        var summary = (await Api.Events.ListSummaries(new() { CustomerId = customer, SortDescending = false })).Data.First();
        Assert.Equal(("Harbour Hotel", "HH01", 4), (summary.CustomerName, summary.CustomerCode, summary.EventSummary["Sheet"]));
    }

    [Fact]
    public async Task DeviceSettingsAndStatus()
    {
        var devices = Api.Devices;
        var portal = await devices.Create(new() { Name = "Front portal", EnergyId = "a1b2c3", StatusTime = DateTime.Now.AddMinutes(-10) });
        var stale = await devices.Create(new() { Name = "Rear portal", StatusTime = DateTime.Now.AddHours(-3) });

        Assert.True(await devices.UpdateSettings(new() { Id = portal.Id, JsonData = """{ "VariableId": "7", "MultiSoilAppSettings": { "AppSettings": { "MQTTServer": "mqtt.local" } } }""" }));
        var settings = await devices.GetSettings(new() { Id = portal.Id });
        Assert.Equal(("7", "mqtt.local"), (settings.VariableId, settings.MultiSoilAppSettings.AppSettings.MqttServer));
        Assert.False(await devices.UpdateSettings(new() { Id = portal.Id, JsonData = "{ not json" }));
        Assert.False(await devices.UpdateSettings(new() { Id = 99, JsonData = "{}" }));
        await AssertNotFound(() => devices.GetSettings(new() { Id = stale.Id }));

        var status = await devices.GetStatus(new GetDeviceStatusRequest { Id = portal.Id });
        Assert.Equal((portal.Id, "a1b2c3", "Front portal", true), (status.Id, status.Uuid, status.DeviceName, status.IsOnline));
        Assert.False((await devices.GetStatus(new() { Id = stale.Id })).IsOnline);
    }

    [Fact]
    public async Task DashboardCountsTheRequestedRegions()
    {
        var (customer, towel, _) = await Seed();
        await Api.Customers.Create(new() { Company = "Southern Spa", CustomerCode = "SS", RegionId = 2 });
        await Api.Devices.Create(new() { Name = "Front portal", RegionId = 1, StatusCode = 1, StatusTime = DateTime.Now });
        await Api.Devices.Create(new() { Name = "South portal", RegionId = 2 });
        await Move(customer, EventType.Return, DateTime.Today.AddDays(-1).AddHours(9), (towel, 2));
        await Move(customer, EventType.Pickup, DateTime.Now, (towel, 5));

        var dashboard = await Api.Dashboard.Get(new() { RegionIds = [1] });
        Assert.Equal((1, 1), (dashboard.TotalCustomers, dashboard.TotalDevices));
        Assert.Equal("Front portal", dashboard.PortalStatuses.Single().PortalName);
        Assert.True(dashboard.PortalStatuses.Single().Status!.GeneralStatus.IsStatusReady);
        Assert.Equal([5, 2], dashboard.RecentEvents.Select(e => e.ProductCounts["Towel"]));
        Assert.Equal([0, 0, 0, 0, 0, 0, 1], dashboard.Last7DaysPickupEvents);
        Assert.Equal([0, 0, 0, 0, 0, 1, 0], dashboard.Last7DaysDropoffEvents);
        Assert.Equal(2, (await Api.Dashboard.Get(new())).TotalDevices);
    }

    [Fact]
    public async Task PreBillingChargesAndBulkApprove()
    {
        var (customer, towel, sheet) = await Seed();
        await Move(customer, EventType.Pickup, March4, (towel, 5));
        await Move(customer, EventType.Pickup, March4.AddDays(7), (towel, 2), (sheet, 3));
        await Move(customer, EventType.Pickup, March4.AddMonths(1), (towel, 50));
        await Move(customer, EventType.Return, March4, (towel, 1));
        PreBillingSummaryDetails March() => new() { CustomerId = customer, StartDate = new(2024, 3, 1), EndDate = new(2024, 3, 31) };
        var summaries = Api.PreBillingSummaries;

        var delivery = await summaries.AddDeliveryCharge(new() { PreBillingSummaryDetails = March(), ProductCode = "DEL", QuantityPerPickup = 2 });
        Assert.Equal([("DEL", 4)], delivery.LineItems.Select(i => (i.ProductCode, i.Quantity)));
        var pickups = await summaries.AddItemPickupCharge(new() { PreBillingSummaryDetails = March(), Prefix = "P-" });
        Assert.Equal([("P-TWL", 7), ("P-SHT", 3)], pickups.LineItems.Select(i => (i.ProductCode, i.Quantity)));
        var hire = await summaries.TimeBasedHireCalculation(new() { PreBillingSummaryDetails = March(), Prefix = "H-", Suffix = "-D" });
        Assert.Equal(("H-TWL-D", 7 * 31, "Towel"), (hire.LineItems[0].ProductCode, hire.LineItems[0].Quantity, hire.LineItems[0].Description));

        var first = await summaries.Create(new() { CustomerId = customer, Details = March() });
        var second = await summaries.Create(new() { CustomerId = customer, Details = March() });
        Assert.Equal([first.Id], (await summaries.BulkApprove(new() { Ids = [first.Id, 99] })).ApprovedIds);
        Assert.Equal(PreBillingSummaryStatus.Approved, (await summaries.Get(new() { Id = first.Id })).StatusCode);
        Assert.Equal(PreBillingSummaryStatus.Pending, (await summaries.Get(new() { Id = second.Id })).StatusCode);
    }

    [Fact]
    public async Task RolesListTheirAssignedPermissions()
    {
        var scopes = await Api.Permissions.List();
        Assert.Single(scopes, s => s.Name == "read:customers");
        Assert.Contains(scopes, s => s.Name == "write:workflows");

        var role = await Api.Roles.Create(new() { Name = "depot", Description = "Depot staff" });
        await Api.Roles.AssignPermissions(new() { Id = role.Id, PermissionValues = ["read:customers", "write:pars"] });
        var got = await Api.Roles.Get(new() { Id = role.Id });
        Assert.Equal(["read:customers", "write:pars"], got.Permissions.Select(p => p.Name));
        Assert.All(got.Permissions, p => Assert.False(string.IsNullOrEmpty(p.Description)));
    }

    [Fact]
    public async Task ProfileKeepsTheFieldsSent()
    {
        Assert.False(string.IsNullOrEmpty(await Api.Profile.Update(new() { FirstName = "Ann", Surname = "Lee", Mobile = "0400111222" })));
        await Api.Profile.Update(new() { FirstName = "Anne" });
        var profile = await Api.Profile.Get();
        Assert.Equal(("Anne", "Lee", "0400111222"), (profile.FirstName, profile.Surname, profile.Mobile));
    }

    [Fact]
    public async Task ResetPasswordAndTempCode()
    {
        var user = Read<Contracts.CustomerUsers.CreateCustomerUserResponse>(await Api.CustomerUsers.Create(new() { FirstName = "Ann", Surname = "Lee", CustomerId = 1, Enabled = true }));
        var admin = Read<Contracts.AdminUsers.CreateAdminUserResponse>(await Api.AdminUsers.Create(new() { FirstName = "Bo", Surname = "Ng", CustomerId = 1, Enabled = true }));

        Assert.False(string.IsNullOrEmpty(await Api.CustomerUsers.ResetPassword(new() { Id = user.Id.ToString() })));
        var reset = await Api.CustomerUsers.Get(new() { Id = user.Id });
        Assert.True(reset.PasswordExpired);
        Assert.NotNull(reset.PasswordTimeStamp);
        await Api.AdminUsers.ResetPassword(new() { Id = admin.Id.ToString() });
        Assert.True((await Api.AdminUsers.Get(new() { Id = admin.Id })).PasswordExpired);
        await AssertNotFound(() => Api.AdminUsers.ResetPassword(new() { Id = "99" }));

        var expiry = new DateTime(2030, 1, 2, 3, 4, 5);
        var code = await Api.CustomerUsers.CreateTempCode(new() { Id = user.Id, ExpiryTime = expiry });
        Assert.Matches("^[0-9]{6}$", code.Code);
        Assert.Equal(expiry, code.ExpiryTime);
        Assert.Equal(code.Code, (await Api.CustomerUsers.Get(new() { Id = user.Id })).TempCode);
        var defaulted = await Api.CustomerUsers.CreateTempCode(new() { Id = user.Id });
        Assert.InRange(defaulted.ExpiryTime, DateTime.Now.AddMinutes(59), DateTime.Now.AddMinutes(61));
    }

    [Fact]
    public async Task NotificationUsersAreTheAdminsWhoHoldIt()
    {
        var stock = await Api.Notifications.Create(new() { Name = "Low stock", Description = "Par not met", Enabled = true });
        var offline = await Api.Notifications.Create(new() { Name = "Offline", Description = "Portal offline", Enabled = true });
        await Api.AdminUsers.Create(new() { FirstName = "Ann", Surname = "Lee", Email = "ann@hq.test", CustomerId = 1, Enabled = true, NotificationIds = [stock.Id] });
        var bo = Read<Contracts.AdminUsers.CreateAdminUserResponse>(await Api.AdminUsers.Create(new() { FirstName = "Bo", Surname = "Ng", CustomerId = 1, Enabled = true, NotificationIds = [stock.Id, offline.Id] }));

        Assert.Equal(["ann@hq.test", null], (await Api.Notifications.ListUsers(new() { Id = stock.Id })).Select(u => u.Email));
        Assert.Equal(["Bo"], (await Api.Notifications.ListUsers(new() { Id = offline.Id })).Select(u => u.FirstName));
        Assert.Equal(["Low stock", "Offline"], (await Api.AdminUsers.Get(new() { Id = bo.Id })).Notifications.Select(n => n.Name));
    }

    [Fact]
    public async Task StockEmailIsSentForAKnownCustomerOnly()
    {
        var (customer, towel, _) = await Seed();
        await Move(customer, EventType.Pickup, March4, (towel, 10));
        Assert.True(await Api.Email.SendCustomerStockEmail(new() { CustomerId = customer }));
        Assert.False(await Api.Email.SendCustomerStockEmail(new() { CustomerId = 99 }));
    }
}
