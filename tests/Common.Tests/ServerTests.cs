/*
 * Base class for tests that run against the web app hosted in process by WebApplicationFactory,
 * reached through the library's LinenHubApiClient. It adds helpers that seed a customer and
 * products, record stock movements, read raw JSON replies and expect 404 failures.
 */
using System.Net;
using System.Text.Json;
using Common.Clients.LinenHub;
using Common.Core.Models;
using Microsoft.AspNetCore.Mvc.Testing;
using Refit;
using Xunit;

namespace Common.Tests;

/// <summary>
/// Each test gets its own stand-in server, hosted in process, and the library's client on it.
/// </summary>
public abstract class ServerTests : IDisposable
{
    private readonly WebApplicationFactory<Program> _factory = new();

    protected ServerTests()
    {
        Api = new LinenHubApiClient(_factory.CreateClient());
    }

    protected LinenHubApiClient Api { get; }

    /// <summary>
    /// Uses the web defaults for property naming, for endpoints whose Create returns JSON text.
    /// </summary>
    protected static T Read<T>(string json) => JsonSerializer.Deserialize<T>(json, JsonSerializerOptions.Web)!;

    /// <summary>
    /// Passes only if the call throws Refit's ApiException with status 404. Any other exception,
    /// any other status, or a successful call fails the test.
    /// </summary>
    protected static async Task AssertNotFound(Func<Task> call) =>
        Assert.Equal(HttpStatusCode.NotFound, (await Assert.ThrowsAsync<ApiException>(call)).StatusCode);

    /// <summary>
    /// A customer in region 1 and billing region 2, and two products: towels and sheets.
    /// </summary>
    protected async Task<(int Customer, int Towel, int Sheet)> Seed()
    {
        var customer = await Api.Customers.Create(new() { Company = "Harbour Hotel", CustomerCode = "HH01", Email = "a@hh.test", RegionId = 1, BillingRegionId = 2, Enabled = true });
        var towel = await Api.Products.Create(new() { Sku = "TWL", Description = "Towel" });
        var sheet = await Api.Products.Create(new() { Sku = "SHT", Description = "Sheet" });
        return (customer.Id, towel.Id, sheet.Id);
    }

    /// <summary>
    /// Records one adjustment of the given event type for region 1 and user 1, mapping each product
    /// id to its count. ToDictionary throws if a product appears twice. The new id comes back as a
    /// string and is parsed.
    /// </summary>
    protected async Task<int> Move(int customer, EventType type, DateTime at, params (int Product, int Count)[] counts) =>
        int.Parse((await Api.Adjustments.Create(new()
        {
            CustomerId = customer, RegionId = 1, UserId = 1, TypeCode = type, TimeStamp = at, ProductStats = counts.ToDictionary(c => c.Product, c => c.Count),
        })).Id);

    /// <summary>
    /// Disposing the factory shuts down the in-process host; xUnit calls this after each test.
    /// </summary>
    public void Dispose() => _factory.Dispose();
}
