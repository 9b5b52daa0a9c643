// Stand-in for the API server that the library's clients call. It maps the routes those clients use,
// keeps its records in memory while it runs, and has no auth and no persistence.
using System.Text.Json.Serialization;
using ApiServer;
using Common.Extensions;
using AdminUsers = Common.Contracts.AdminUsers;
using AuditLogs = Common.Contracts.AuditLogs;
using BillingRegions = Common.Contracts.BillingRegions;
using Customers = Common.Contracts.Customers;
using CustomerUsers = Common.Contracts.CustomerUsers;
using Devices = Common.Contracts.Devices;
using Notifications = Common.Contracts.Notifications;
using Pars = Common.Contracts.Pars;
using PreBilling = Common.Contracts.PreBillingSummaries;
using Products = Common.Contracts.Products;
using Regions = Common.Contracts.Regions;
using Rfids = Common.Contracts.Rfids;
using Roles = Common.Contracts.Auth.Roles;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSingleton<Store>();
builder.Services.ConfigureHttpJsonOptions(options => options.SerializerOptions.Converters.Add(new JsonStringEnumConverter()));
var app = builder.Build();
var store = app.Services.GetRequiredService<Store>();

app.MapCrud<Customers.ListCustomersRequest, Customers.ListCustomersResponse, Customers.CreateCustomerRequest, Customers.CreateCustomerResponse, Customers.UpdateCustomerRequest, Customers.UpdateCustomerResponse>(
    Customers.Routes.List, Customers.Routes.Get, Wire.To<Customers.GetCustomerResponse>);

var customerUsers = app.MapCrud<CustomerUsers.ListCustomerUsersRequest, CustomerUsers.ListCustomerUserResponse, CustomerUsers.CreateCustomerUserRequest, CustomerUsers.CreateCustomerUserResponse, CustomerUsers.UpdateCustomerUserRequest, CustomerUsers.GetCustomerUserResponse>(
    CustomerUsers.Routes.List, CustomerUsers.Routes.Get, Wire.To<CustomerUsers.GetCustomerUserResponse>);
app.MapPatch(CustomerUsers.Routes.Patch.ToApiRoute(), async (string id, HttpRequest http) =>
    customerUsers.Update<CustomerUsers.PatchCustomerUserResponse>(id, await Wire.Bind<CustomerUsers.PatchCustomerUserRequest>(http)));

app.MapCrud<AdminUsers.ListAdminUserRequest, AdminUsers.ListAdminUserResponse, AdminUsers.CreateAdminUserRequest, AdminUsers.CreateAdminUserResponse, AdminUsers.UpdateAdminUserRequest, AdminUsers.GetAdminUserResponse>(
    AdminUsers.Routes.List, AdminUsers.Routes.Get, record => Actions.AdminUser(store, record));

app.MapCrud<Roles.ListRolesRequest, Roles.ListRolesResponse, Roles.CreateRoleRequest, Roles.CreateRoleResponse, Roles.UpdateRoleRequest, Roles.UpdateRoleResponse>(
    Roles.Routes.List, Roles.Routes.Get, Actions.Role, paged: false);

app.MapCrud<Products.ListProductRequest, Products.ListProductResponse, Products.CreateProductRequest, Products.CreateProductResponse, Products.UpdateProductRequest, Products.UpdateProductResponse>(
    Products.Routes.List, Products.Routes.Get, Wire.To<Products.GetProductResponse>);

app.MapCrud<Pars.ListParRequest, Pars.ListParResponse, Pars.CreateParRequest, Pars.CreateParResponse, Pars.UpdateParRequest, Pars.UpdateParResponse>(
    Pars.Routes.List, Pars.Routes.Get, Wire.To<Pars.GetParResponse>);

app.MapCrud<Rfids.ListRfidsRequest, Rfids.ListRfidResponse, Rfids.CreateRfidRequest, Rfids.CreateRfidResponse, Rfids.UpdateRfidRequest, Rfids.UpdateRfidResponse>(
    Rfids.Routes.List, Rfids.Routes.Get, Wire.To<Rfids.GetRfidResponse>);

app.MapCrud<Regions.ListRegionRequest, Regions.ListRegionResponse, Regions.CreateRegionRequest, Regions.CreateRegionResponse, Regions.UpdateRegionRequest, Regions.UpdateRegionResponse>(
    Regions.Routes.List, Regions.Routes.Get, Wire.To<Regions.GetRegionResponse>);

app.MapCrud<BillingRegions.ListBillingRegionRequest, BillingRegions.ListBillingRegionResponse, BillingRegions.CreateBillingRegionRequest, BillingRegions.CreateBillingRegionResponse, BillingRegions.UpdateBillingRegionRequest, BillingRegions.UpdateBillingRegionResponse>(
    BillingRegions.Routes.List, BillingRegions.Routes.Get, Wire.To<BillingRegions.GetBillingRegionResponse>);

app.MapCrud<Devices.ListDeviceRequest, Devices.ListDeviceResponse, Devices.CreateDeviceRequest, Devices.CreateDeviceResponse, Devices.UpdateDeviceRequest, Devices.UpdateDeviceResponse>(
    Devices.Routes.List, Devices.Routes.Get, Wire.To<Devices.GetDeviceResponse>);

app.MapCrud<Notifications.ListNotificationRequest, Notifications.ListNotificationResponse, Notifications.CreateNotificationRequest, Notifications.CreateNotificationResponse, Notifications.UpdateNotificationRequest, Notifications.UpdateNotificationResponse>(
    Notifications.Routes.List, Notifications.Routes.Get, Wire.To<Notifications.GetNotificationResponse>);

var summaries = app.MapCrud<PreBilling.ListPreBillingSummariesRequest, PreBilling.ListPreBillingSummariesResponse, PreBilling.CreatePreBillingSummaryRequest, PreBilling.CreatePreBillingSummaryResponse, PreBilling.UpdatePreBillingSummaryRequest, PreBilling.UpdatePreBillingSummaryResponse>(
    PreBilling.Routes.List, PreBilling.Routes.Get, Wire.To<PreBilling.GetPreBillingSummaryResponse>);
app.MapPatch(PreBilling.Routes.Patch.ToApiRoute(), async (string id, HttpRequest http) =>
    summaries.Update<PreBilling.PatchPreBillingSummaryResponse>(id, await Wire.Bind<PreBilling.PatchPreBillingSummaryRequest>(http)));

app.MapCrud<AuditLogs.ListAuditLogRequest, AuditLogs.ListAuditLogResponse, AuditLogs.CreateAuditLogRequest, AuditLogs.CreateAuditLogResponse, AuditLogs.UpdateAuditLogResponse, AuditLogs.UpdateAuditLogResponse>(
    AuditLogs.Routes.List, AuditLogs.Routes.Get, Wire.To<AuditLogs.GetAuditLogResponse>, paged: false);

app.MapActions();
app.MapReports();

app.Run();

/// <summary>
/// Named so that tests can host the stand-in in process.
/// </summary>
public partial class Program;
