/*
 * Runs one create, read, list, update and delete round trip per API resource against the
 * in-process server, each through the library's typed client. Each resource test creates two
 * records, so a filtered list with a page size of one must pick out the right one; it then deletes
 * the first and checks a later read or the remaining list. The base class gives each test a fresh
 * server, so totals such as TotalCount count only records made in that test. The last test checks
 * default newest-first paging, ascending order, and a 404 when updating a missing record.
 */
using Common.Contracts.AdminUsers;
using Common.Contracts.AuditLogs;
using Common.Contracts.Auth.Roles;
using Common.Contracts.BillingRegions;
using Common.Contracts.Customers;
using Common.Contracts.CustomerUsers;
using Common.Contracts.Devices;
using Common.Contracts.Notifications;
using Common.Contracts.Pars;
using Common.Contracts.PreBillingSummaries;
using Common.Contracts.Products;
using Common.Contracts.Regions;
using Common.Contracts.Rfids;
using Common.Core.Models;
using Common.Models;
using Xunit;

namespace Common.Tests;

public class ResourceTests : ServerTests
{
    [Fact]
    public async Task Customers()
    {
        var customers = Api.Customers;
        var hotel = await customers.Create(new() { Company = "Harbour Hotel", CustomerCode = "HH01", Email = "a@hh.test", RegionId = 1 });
        await customers.Create(new() { Company = "Northside Clinic", CustomerCode = "NC02", Email = "b@nc.test", RegionId = 2 });

        Assert.Equal("HH01", (await customers.Get(new() { Id = hotel.Id })).CustomerCode);
        // RegionId 1 leaves out the clinic in region 2. The response echoes the requested page
        // size even though fewer records match.
        var page = await customers.List(new() { RegionId = 1, PageSize = 5 });
        Assert.Equal((1, 5, "Harbour Hotel"), (page.TotalCount, page.PageSize, page.Data.Single().Company));
        // Update returns the stored customer, so the new name can be read straight off the result.
        Assert.Equal("Harbour Grand", (await customers.Update(new() { Id = hotel.Id, Company = "Harbour Grand", Email = "a@hh.test" })).Company);

        await customers.Delete(new() { Id = hotel.Id });
        await AssertNotFound(() => customers.Get(new() { Id = hotel.Id }));
        // Deleting an already deleted customer is also a 404.
        await AssertNotFound(() => customers.Delete(new() { Id = hotel.Id }));
    }

    [Fact]
    public async Task CustomerUsers()
    {
        var users = Api.CustomerUsers;
        // Create for customer users returns raw JSON text rather than a typed object, so Read
        // turns it into the response type.
        var ann = Read<CreateCustomerUserResponse>(await users.Create(new() { FirstName = "Ann", Surname = "Lee", CustomerId = 1, Enabled = true }));
        await users.Create(new() { FirstName = "Bo", Surname = "Ng", CustomerId = 2, Enabled = true });

        Assert.Equal("Lee", (await users.Get(new() { Id = ann.Id })).Surname);
        // The CustomerId 1 filter leaves only Ann, with a page size of one.
        Assert.Equal("Ann", (await users.List(new() { CustomerId = 1, PageSize = 1 })).Data.Single().FirstName);
        Assert.Equal("0400111222", (await users.Update(new() { Id = ann.Id, FirstName = "Ann", Surname = "Lee", Mobile = "0400111222", AccessLH = true, AccessWeb = false })).Mobile);
        // The patch sends only Id and Enabled. The mobile set by the update above must survive, so
        // fields a patch leaves unset are kept.
        var patched = await users.Patch(new() { Id = ann.Id, Enabled = false });
        // Enabled comes back on the patch response as the string False.
        Assert.Equal(("False", "0400111222"), (patched.Enabled, patched.Mobile));

        await users.Delete(new() { Id = ann.Id });
        // An empty request lists every user; after the delete only Bo remains.
        Assert.Equal(1, (await users.List(new())).TotalCount);
    }

    [Fact]
    public async Task AdminUsers()
    {
        var admins = Api.AdminUsers;
        // As with customer users, Create returns JSON text that is read into the response type.
        var ann = Read<CreateAdminUserResponse>(await admins.Create(new() { FirstName = "Ann", Surname = "Lee", CustomerId = 1, Enabled = true, AllowedRegionIds = [1, 2] }));
        await admins.Create(new() { FirstName = "Bo", Surname = "Ng", CustomerId = 2, Enabled = false });

        // Region ids sent as numbers come back as strings.
        Assert.Equal(["1", "2"], ann.AllowedRegionIds);
        Assert.Equal("Lee", (await admins.Get(new() { Id = ann.Id })).Surname);
        // Enabled = false selects Bo, the only disabled admin.
        Assert.Equal("Bo", (await admins.List(new() { Enabled = false, PageSize = 1 })).Data.Single().FirstName);
        // Update's result is not used; the change is checked by reading the user back, where Roles
        // holds just the role sent.
        await admins.Update(new() { Id = ann.Id, FirstName = "Anne", Surname = "Lee", Enabled = true, AccessLH = true, AccessWeb = true, Roles = ["admin"] });
        var got = await admins.Get(new() { Id = ann.Id });
        Assert.Equal(("Anne", "admin"), (got.FirstName, got.Roles.Single()));

        await admins.Delete(new() { Id = ann.Id });
        Assert.Equal(1, (await admins.List(new())).TotalCount);
    }

    [Fact]
    public async Task Roles()
    {
        var roles = Api.Roles;
        var admin = await roles.Create(new() { Name = "admin", Description = "Runs the portal" });
        await roles.Create(new() { Name = "driver", Description = "Collects linen" });

        Assert.Equal("admin", (await roles.Get(new() { Id = admin.Id })).Name);
        // Roles list as a plain sequence with no paging wrapper. Filtering by name yields only the
        // admin role.
        Assert.Equal(admin.Id, (await roles.List(new() { Name = "admin" })).Single().Id);
        Assert.Equal("Runs everything", (await roles.Update(new() { Id = admin.Id, Name = "admin", Description = "Runs everything" })).Description);

        await roles.Delete(new() { Id = admin.Id });
        // An unfiltered list after the delete shows only the driver role.
        Assert.Equal(["driver"], (await roles.List(new())).Select(r => r.Name));
    }

    [Fact]
    public async Task Products()
    {
        var products = Api.Products;
        var towel = await products.Create(new() { Sku = "TWL", Description = "Bath towel", Enabled = true });
        await products.Create(new() { Sku = "SHT", Description = "Flat sheet", Enabled = true });

        Assert.Equal("Bath towel", (await products.Get(new() { Id = towel.Id })).Description);
        // Filtering by Sku picks the sheet out of the two products.
        Assert.Equal("SHT", (await products.List(new() { Sku = "SHT", PageSize = 1 })).Data.Single().Sku);
        Assert.Equal("Hand towel", (await products.Update(new() { Id = towel.Id, Sku = "TWL", Description = "Hand towel" })).Description);

        await products.Delete(new() { Id = towel.Id });
        // A deleted product reads as 404.
        await AssertNotFound(() => products.Get(new() { Id = towel.Id }));
    }

    [Fact]
    public async Task Pars()
    {
        var pars = Api.Pars;
        // Only this par sets ParMin; the second is created without it.
        var front = await pars.Create(new() { PortalId = 1, ProductId = 4, ParCount = 20, ParMin = 5 });
        await pars.Create(new() { PortalId = 2, ProductId = 4, ParCount = 10 });

        Assert.Equal(20, (await pars.Get(new() { Id = front.Id })).ParCount);
        // TotalCount counts every par for product 4, here 2, though the page holds one.
        Assert.Equal(2, (await pars.List(new() { ProductId = 4, PageSize = 1 })).TotalCount);
        // The update sends only Id and ParCount, and the returned par carries the new count.
        Assert.Equal(30, (await pars.Update(new() { Id = front.Id, ParCount = 30 })).ParCount);

        await pars.Delete(new() { Id = front.Id });
        // After the delete the only par left is the one on portal 2.
        Assert.Equal(2, (await pars.List(new())).Data.Single().PortalId);
    }

    [Fact]
    public async Task Rfids()
    {
        var rfids = Api.Rfids;
        var tag = await rfids.Create(new() { Epc = "E200001", ProductId = 1, RegionId = 1, Enabled = true });
        // The second tag is created without Enabled.
        await rfids.Create(new() { Epc = "E200002", ProductId = 2, RegionId = 1 });

        Assert.Equal("E200001", (await rfids.Get(new() { Id = tag.Id })).Epc);
        Assert.Equal("E200002", (await rfids.List(new() { ProductId = 2, PageSize = 1 })).Data.Single().Epc);
        // Update returns the stored tag, now disabled.
        Assert.False((await rfids.Update(new() { Id = tag.Id, Epc = "E200001", ProductId = 1, Enabled = false })).Enabled);

        await rfids.Delete(new() { Id = tag.Id });
        // Only the second tag remains after the delete.
        Assert.Equal(1, (await rfids.List(new())).TotalCount);
    }

    [Fact]
    public async Task Regions()
    {
        var regions = Api.Regions;
        // Region ids come back as strings, so each request that takes an Id parses them to int.
        var north = await regions.Create(new() { Name = "North", Location = "Cairns", StockMode = true, Enabled = true });
        await regions.Create(new() { Name = "South", Location = "Hobart", Enabled = true });

        Assert.Equal("Cairns", (await regions.Get(new() { Id = int.Parse(north.Id) })).Location);
        // StockMode = true matches only North, since South is created without it.
        Assert.Equal(north.Id, (await regions.List(new() { StockMode = true, PageSize = 1 })).Data.Single().Id);
        var moved = new DateTime(2024, 3, 5, 10, 30, 0);
        // The update sends only a time stamp, and the returned region carries the same DateTime
        // down to the second.
        Assert.Equal(moved, (await regions.Update(new() { Id = int.Parse(north.Id), TimeStamp = moved })).TimeStamp);

        await regions.Delete(new() { Id = int.Parse(north.Id) });
        // Only South is listed after the delete.
        Assert.Equal(["South"], (await regions.List(new())).Data.Select(r => r.Name));
    }

    [Fact]
    public async Task BillingRegions()
    {
        var billing = Api.BillingRegions;
        var state = await billing.Create(new() { Name = "Queensland" });
        // Brisbane becomes a child of Queensland through ParentRegionId, which the list filter
        // below uses.
        await billing.Create(new() { Name = "Brisbane", ParentRegionId = state.Id });

        Assert.Equal("Queensland", (await billing.Get(new() { Id = state.Id })).Name);
        Assert.Equal("Brisbane", (await billing.List(new() { ParentRegionId = state.Id, PageSize = 1 })).Data.Single().Name);
        // Update's result is not used; the rename is checked by reading the region back.
        await billing.Update(new() { Id = state.Id, Name = "QLD" });
        Assert.Equal("QLD", (await billing.Get(new() { Id = state.Id })).Name);

        await billing.Delete(new() { Id = state.Id });
        // The parent reads as 404 once deleted.
        await AssertNotFound(() => billing.Get(new() { Id = state.Id }));
    }

    [Fact]
    public async Task Devices()
    {
        var devices = Api.Devices;
        // Type codes go in as int but come back from Get as the DeviceType enum.
        var portal = await devices.Create(new() { Name = "Front portal", TypeCode = (int)DeviceType.FixedLinenHub, RegionId = 1, Enabled = true });
        await devices.Create(new() { Name = "Soil bin", TypeCode = (int)DeviceType.MultiSoil, RegionId = 1 });

        Assert.Equal(DeviceType.FixedLinenHub, (await devices.Get(new() { Id = portal.Id })).TypeCode);
        Assert.Equal("Soil bin", (await devices.List(new() { TypeCode = (int)DeviceType.MultiSoil, PageSize = 1 })).Data.Single().Name);
        // This update passes the type code as a raw number rather than an enum member.
        Assert.Equal("Rear portal", (await devices.Update(new() { Id = portal.Id, Name = "Rear portal", TypeCode = 2 })).Name);

        await devices.Delete(new() { Id = portal.Id });
        // Both devices are in region 1, so one remains after the delete.
        Assert.Equal(1, (await devices.List(new() { RegionId = 1 })).TotalCount);
    }

    [Fact]
    public async Task Notifications()
    {
        var notifications = Api.Notifications;
        // The two notifications differ in type, which the list filter below selects on.
        var stock = await notifications.Create(new() { Name = "Low stock", Description = "Par not met", Type = NotificationType.Customer, Enabled = true });
        await notifications.Create(new() { Name = "Offline", Description = "Portal offline", Type = NotificationType.Admin, Enabled = true });

        Assert.Equal("Par not met", (await notifications.Get(new() { Id = stock.Id })).Description);
        Assert.Equal("Offline", (await notifications.List(new() { Type = NotificationType.Admin, PageSize = 1 })).Data.Single().Name);
        // Update returns the stored notification, now disabled.
        Assert.False((await notifications.Update(new() { Id = stock.Id, Name = "Low stock", Description = "Par not met", Enabled = false })).Enabled);

        await notifications.Delete(new() { Id = stock.Id });
        await AssertNotFound(() => notifications.Get(new() { Id = stock.Id }));
    }

    [Fact]
    public async Task PreBillingSummaries()
    {
        var summaries = Api.PreBillingSummaries;
        // The details object is kept so a line item can be added to it later and sent in the
        // update.
        var details = new PreBillingSummaryDetails { CustomerId = 1, LineItems = [new("TWL", 4)] };
        // Create takes Details as an object.
        var march = await summaries.Create(new() { CustomerId = 1, Details = details, Notes = "March" });
        await summaries.Create(new() { CustomerId = 2, Details = new() { CustomerId = 2 }, Notes = "April" });

        // The stored line item is read back through ProductCode.
        Assert.Equal("TWL", (await summaries.Get(new() { Id = march.Id })).Details.LineItems.Single().ProductCode);
        Assert.Equal("April", (await summaries.List(new() { CustomerId = 2, PageSize = 1 })).Data.Single().Notes);
        details.LineItems.Add(new("SHT", 2));
        // Update takes Details as a JSON string, so the changed object is serialized first. The
        // result lists both items in the order they were added.
        var updated = await summaries.Update(new() { Id = march.Id, CustomerId = 1, Details = System.Text.Json.JsonSerializer.Serialize(details), Notes = "March" });
        Assert.Equal(["TWL", "SHT"], updated.Details.LineItems.Select(i => i.ProductCode));
        // Patch changes only the status code and returns the summary carrying it.
        Assert.Equal(PreBillingSummaryStatus.Void, (await summaries.Patch(new() { Id = march.Id, StatusCode = PreBillingSummaryStatus.Void })).StatusCode);

        await summaries.Delete(new() { Id = march.Id });
        // Only April's summary remains after the delete.
        Assert.Equal(1, (await summaries.List(new())).TotalCount);
    }

    [Fact]
    public async Task AuditLogs()
    {
        var logs = Api.AuditLogs;
        // Both logs are on portal 1 and differ in code and severity.
        var opened = await logs.Create(new() { Auditcode = AuditCode.Door, Severity = LogSeverity.Medium, PortalId = 1, Description = "Door opened" });
        await logs.Create(new() { Auditcode = AuditCode.Reader, Severity = LogSeverity.Verbose, PortalId = 1, Description = "Reader online" });

        Assert.Equal("Door opened", (await logs.Get(new() { Id = opened.Id })).Description);
        // Audit logs list as a plain sequence. The Verbose filter leaves only the reader log.
        Assert.Equal("Reader online", (await logs.List(new() { Severity = LogSeverity.Verbose, PageSize = 1 })).Single().Description);
        // The update sends only Id and Description.
        Assert.Equal("Door closed", (await logs.Update(new() { Id = opened.Id, Description = "Door closed" })).Description);

        await logs.Delete(new() { Id = opened.Id });
        // After the delete only the reader log is listed.
        Assert.Equal([AuditCode.Reader], (await logs.List(new())).Select(l => l.Auditcode));
    }

    [Fact]
    public async Task ListsPageNewestFirstUnlessAscendingAndMissingRecordsAreNotFound()
    {
        // Three products are created in the order A, B, C.
        foreach (var code in new[] { "A", "B", "C" })
        {
            await Api.Products.Create(new() { Sku = code, Description = code });
        }
        // Lists default to newest first, so two per page gives C, B then A, and page 2 holds only
        // A.
        var last = await Api.Products.List(new() { PageSize = 2, PageNumber = 2 });
        Assert.Equal((3, 2, "A"), (last.TotalCount, last.PageNumber, last.Data.Single().Sku));
        // With SortDescending off the order is oldest first, so page one is A then B.
        Assert.Equal(["A", "B"], (await Api.Products.List(new() { PageSize = 2, SortDescending = false })).Data.Select(p => p.Sku));
        // This fresh server has no product with Id 9, so the update fails with 404.
        await AssertNotFound(() => Api.Products.Update(new() { Id = 9, Sku = "X", Description = "X" }));
    }
}
