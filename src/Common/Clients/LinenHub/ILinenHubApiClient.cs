/*
 * Gathers one typed client per API area behind a single interface, so callers depend on this one
 * type and reach endpoints through it, for example client.AdminUsers.Get(request). Every member is
 * a get-only property returning a client interface, twenty areas in all. The interface holds no
 * methods of its own. Building and configuring each area client is left to the implementation.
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

public interface ILinenHubApiClient
{
    IAdjustmentsClient Adjustments { get;  }
    IAuditLogClient AuditLogs { get;  }
    ICustomerClient Customers { get;  }
    IEmailClient Email { get;  }
    IDeviceClient Devices { get;  }
    ICustomerUserClient CustomerUsers { get;  }
    IEventClient Events { get;  }
    IParClient Pars { get;  }
    IPreBillingSummaryClient PreBillingSummaries { get;  }
    IProductClient Products { get;  }
    IRegionClient Regions { get;  }
    IRfidClient Rfids { get;  }
    IDashboardClient Dashboard { get;  }
    /// <summary>
    /// The type is written with its full namespace because Common.Contracts.AdminUsers is not among
    /// the imported namespaces.
    /// </summary>
    Common.Contracts.AdminUsers.IAdminUserClient AdminUsers { get;  }
    IRolesClient Roles { get;  }
    IPermissionsClient Permissions { get;  }
    INotificationsClient Notifications { get;  }
    IProfileClient Profile { get;  }
    IReportClient Reports { get;  }
    IBillingRegionClient BillingRegions { get;  }
}
