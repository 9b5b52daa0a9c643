/*
 * Implements the aggregate client by having Refit generate each area's proxy over one HttpClient
 * and one settings object. The caller supplies the HttpClient, so its base address and default
 * headers decide where and how every area's requests go. Each property builds a new proxy on every
 * read instead of caching one, and all of those proxies send through the same HttpClient.
 */
using Common.Contracts.Adjustments;
using Common.Contracts.AuditLogs;
using Common.Contracts.Auth.Permissions;
using Common.Contracts.Auth.Roles;
using Common.Contracts.BillingRegions;
using Common.Contracts.Customers;
using Common.Contracts.Dashboard;
using Common.Contracts.Devices;
using Common.Contracts.Email;
using Common.Contracts.Events;
using Common.Contracts.CustomerUsers;
using Common.Contracts.Pars;
using Common.Contracts.Notifications;
using Common.Contracts.PreBillingSummaries;
using Common.Contracts.Products;
using Common.Contracts.Profile;
using Common.Contracts.Regions;
using Common.Contracts.Reports;
using Common.Contracts.Rfids;
using Refit;


namespace Common.Clients.LinenHub;

public class LinenHubApiClient : ILinenHubApiClient
{
    /// <summary>
    /// The HttpClient shared by every generated proxy. It is neither created nor disposed here, so
    /// its lifetime belongs to whoever supplies it.
    /// </summary>
    private HttpClient hr;
    /// <summary>
    /// Refit settings reused for all proxies, so a change to this object after construction affects
    /// proxies built afterwards.
    /// </summary>
    private RefitSettings _settings;

    public LinenHubApiClient(HttpClient client)
    {
        hr = client;
        // CollectionFormat.Multi makes Refit send a collection query parameter as repeated keys,
        // for example ids=1&ids=2, rather than as one joined value.
        _settings = new()
        {
            CollectionFormat = CollectionFormat.Multi
        };
    }

    /// <summary>
    /// Each read calls RestService.For again and returns a new proxy. Keep the result when making
    /// several calls, which avoids repeating that work; every proxy still uses the same HttpClient
    /// and settings.
    /// </summary>
    public IAdjustmentsClient Adjustments => RestService.For<IAdjustmentsClient>(hr, _settings);
    public IAuditLogClient AuditLogs => RestService.For<IAuditLogClient>(hr, _settings);
    public ICustomerClient Customers => RestService.For<ICustomerClient>(hr, _settings);
    public IEmailClient Email => RestService.For<IEmailClient>(hr, _settings);
    public IDeviceClient Devices => RestService.For<IDeviceClient>(hr, _settings);
    public ICustomerUserClient CustomerUsers => RestService.For<ICustomerUserClient>(hr, _settings);
    public IEventClient Events => RestService.For<IEventClient>(hr, _settings);
    public IParClient Pars => RestService.For<IParClient>(hr, _settings);
    public IPreBillingSummaryClient PreBillingSummaries => RestService.For<IPreBillingSummaryClient>(hr, _settings);
    public IProductClient Products => RestService.For<IProductClient>(hr, _settings);
    public IRegionClient Regions => RestService.For<IRegionClient>(hr, _settings);
    public IRfidClient Rfids => RestService.For<IRfidClient>(hr, _settings);
    public IDashboardClient Dashboard => RestService.For<IDashboardClient>(hr, _settings);
    public Common.Contracts.AdminUsers.IAdminUserClient AdminUsers => RestService.For<Common.Contracts.AdminUsers.IAdminUserClient>(hr, _settings);
    public IRolesClient Roles => RestService.For<IRolesClient>(hr, _settings);
    public IPermissionsClient Permissions => RestService.For<IPermissionsClient>(hr, _settings);
    public INotificationsClient Notifications => RestService.For<INotificationsClient>(hr, _settings);
    public IProfileClient Profile => RestService.For<IProfileClient>(hr, _settings);
    public IReportClient Reports => RestService.For<IReportClient>(hr, _settings);
    public IBillingRegionClient BillingRegions => RestService.For<IBillingRegionClient>(hr, _settings);
}
