using System.Net;
using System.Text.Json;
using Common.Clients.LinenHub;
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

    protected static T Read<T>(string json) => JsonSerializer.Deserialize<T>(json, JsonSerializerOptions.Web)!;

    protected static async Task AssertNotFound(Func<Task> call) =>
        Assert.Equal(HttpStatusCode.NotFound, (await Assert.ThrowsAsync<ApiException>(call)).StatusCode);

    public void Dispose() => _factory.Dispose();
}
