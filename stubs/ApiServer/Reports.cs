// Part of the stand-in for the API server: the reports, computed from the stored records.
using Common.Core.Models;
using Common.Extensions;
using Reports = Common.Contracts.Reports;
using static Common.Contracts.Reports.AuditLog.AuditLogResponse;
using static Common.Contracts.Reports.CustomerInvoiceReport.CustomerInvoiceReportResponse;
using static Common.Contracts.Reports.CustomersInvoiceAccrualReport.CustomersInvoiceAccrualResponse;
using static Common.Contracts.Reports.Stock.StockReportResponse;
using static Common.Contracts.Reports.StockMovement.StockMovementResponse;

namespace ApiServer;

public static class ReportRoutes
{
    private const string ShortDateFormat = "dd/MM/yyyy";

    private static int Count(IEnumerable<Movement> movements, int productId, EventType type) =>
        movements.Where(m => m.ProductId == productId && m.Type == type).Sum(m => m.Count);

    public static void MapReports(this WebApplication app)
    {
        var store = app.Services.GetRequiredService<Store>();
        var logs = store[Common.Contracts.AuditLogs.Routes.List];
        Dictionary<int, string> Products() => store.Products().Rows.Keys.ToDictionary(id => id, store.Description);
        List<int> PerProduct(IEnumerable<Movement> movements, EventType type, Dictionary<int, string> products) =>
            products.Keys.Select(id => Count(movements, id, type)).ToList();
        IEnumerable<Record> Customers(int? regionId, int? billingRegionId, int? customerId) => store.Customers().Rows.Values.Where(c =>
            (regionId is null || c.Get<int>("RegionId") == regionId) && (billingRegionId is null || c.Get<int>("BillingRegionId") == billingRegionId) && (customerId is null || c.Id == customerId));

        app.MapGet(Reports.Routes.GetStockReport.ToApiRoute(), async (HttpRequest http) =>
        {
            var request = await Wire.Bind<Reports.Stock.StockReportRequest>(http);
            DateTime? from = Ledger.Date(request.StartDate), to = Ledger.Date(request.EndDate);
            var movements = store.Movements(null, from, to).Where(m => request.PortalId is null || m.Event.Get<int?>("PortalId") == request.PortalId).ToList();
            var products = Products();
            var days = movements.Count == 0 && (from is null || to is null) ? [] : Ledger.Days(from ?? movements.Min(m => m.Time), to ?? movements.Max(m => m.Time));
            return new Reports.Stock.StockReportResponse
            {
                Meta = { PortalId = request.PortalId, FromDate = from, ToDate = to, Products = products },
                Data = days.Select((day, index) => new StockRecData
                {
                    Id = index + 1,
                    TimeStamp = day,
                    Enabled = true,
                    InventoryList = PerProduct(movements.Where(m => m.Time.Date == day), EventType.Inventory, products),
                    PickupList = PerProduct(movements.Where(m => m.Time.Date == day), EventType.Pickup, products),
                }).ToList(),
            };
        });

        async Task<Reports.StockMovement.StockMovementResponse> StockMovement(HttpRequest http, bool detailed)
        {
            var request = await Wire.Bind<Reports.StockMovement.StockMovementRequest>(http);
            DateTime? from = Ledger.Date(request.StartDate), to = Ledger.Date(request.EndDate);
            var products = Products();
            var rows = Customers(request.RegionId, request.BillingRegionId, request.CustomerId).SelectMany(customer =>
            {
                var movements = store.Movements(customer.Id, from, to).ToList();
                IEnumerable<(DateTime? Day, List<Movement> Movements)> groups = detailed
                    ? movements.GroupBy(m => m.Time.Date).OrderBy(g => g.Key).Select(g => ((DateTime?)g.Key, g.ToList()))
                    : [(null, movements)];
                return groups.Select(group => new StockMovementData
                {
                    RegionId = customer.Get<int>("RegionId"),
                    BillingRegionId = customer.Get<int>("BillingRegionId"),
                    CustomerId = customer.Id,
                    CustomerCode = customer.Get<string>("CustomerCode")!,
                    CustomerName = customer.Get<string>("Company")!,
                    Enabled = customer.Get<bool>("Enabled"),
                    Timestamp = group.Day,
                    PickupList = PerProduct(group.Movements, EventType.Pickup, products),
                    ReturnList = PerProduct(group.Movements, EventType.Return, products),
                });
            });
            return new()
            {
                Meta = { RegionId = request.RegionId, BillingRegionId = request.BillingRegionId, CustomerId = request.CustomerId, FromDate = from, ToDate = to, DetailedMode = detailed, Products = products },
                Data = rows.ToList(),
            };
        }
        app.MapGet(Reports.Routes.GetStockMovementReport.ToApiRoute(), (HttpRequest http) => StockMovement(http, false));
        app.MapGet(Reports.Routes.GetStockMovementDetailedReport.ToApiRoute(), (HttpRequest http) => StockMovement(http, true));

        app.MapGet(Reports.Routes.GetAuditLogReport.ToApiRoute(), async (HttpRequest http) =>
        {
            var request = await Wire.Bind<Reports.AuditLog.AuditLogRequest>(http);
            DateTime? from = Ledger.Date(request.FromDate), to = Ledger.Date(request.ToDate);
            var found = logs.Matching(request).Where(log =>
                (request.LogSeverity is null || (int?)log.Get<LogSeverity?>("Severity") == request.LogSeverity)
                && (request.BillingRegionId is null || store.Customers().Find(log.Get<int?>("CustomerId"))?.Get<int>("BillingRegionId") == request.BillingRegionId)
                && (from is null || log.Get<DateTime?>("TimeStamp") >= from.Value.Date)
                && (to is null || log.Get<DateTime?>("TimeStamp") < to.Value.Date.AddDays(1)));
            var ordered = (request.SortAsc == true ? found.OrderBy(log => log.Id) : found.OrderByDescending(log => log.Id)).ToList();
            int number = request.PageNumber ?? 1, limit = request.PageLimit ?? 10;
            var response = new Reports.AuditLog.AuditLogResponse
            {
                Metadata =
                {
                    TotalCount = ordered.Count,
                    PageNumber = number,
                    PageLimit = limit,
                    NextPageURI = number * limit < ordered.Count ? $"{Reports.Routes.GetAuditLogReport}?PageNumber={number + 1}&PageLimit={limit}" : null,
                },
            };
            foreach (var log in ordered.Skip((number - 1) * limit).Take(limit))
            {
                var data = Wire.To<AuditLogData>(log);
                var customer = store.Customers().Find(data.CustomerId);
                data.AuditCodeDescription = data.Auditcode?.ToString();
                data.SeverityDescription = data.Severity?.ToString();
                data.CustomerName = customer?.Get<string>("Company");
                data.CustomerCode = customer?.Get<string>("CustomerCode");
                data.BillingRegionId = customer?.Get<int>("BillingRegionId") ?? 0;
                response.Data.Add(data);
            }
            return response;
        });

        app.MapGet(Reports.Routes.GetCustomerInvoiceReport.ToApiRoute(), async (HttpRequest http) =>
        {
            var request = await Wire.Bind<Reports.CustomerInvoiceReport.CustomerInvoiceReportRequest>(http);
            if (store.Customers().Find(request.CustomerId) is not { } customer)
            {
                return Results.NotFound();
            }
            var movements = store.Movements(customer.Id, Ledger.Date(request.StartDate), Ledger.Date(request.EndDate)).ToList();
            var first = Ledger.Date(request.StartDate) ?? movements.Select(m => m.Time).DefaultIfEmpty(DateTime.Today).Min();
            var last = Ledger.Date(request.EndDate) ?? movements.Select(m => m.Time).DefaultIfEmpty(DateTime.Today).Max();
            var products = Products();
            var balances = products.Keys.ToDictionary(id => id, _ => 0);
            var daily = Ledger.Days(first, last).Select(day => new DailyData
            {
                Date = day.ToString(ShortDateFormat),
                DayName = day.DayOfWeek.ToString(),
                ProductDataList = products.Select(product =>
                {
                    var today = movements.Where(m => m.Time.Date == day).ToList();
                    var pickups = Count(today, product.Key, EventType.Pickup);
                    var returns = Count(today, product.Key, EventType.Return);
                    return new DailyData.ProductData
                    {
                        ProductName = product.Value,
                        ProductCode = store.Sku(product.Key)!,
                        PickupQuantity = pickups,
                        ReturnQuantity = returns,
                        ClosingBalance = balances[product.Key] += pickups - returns,
                    };
                }).ToList(),
            }).ToList();
            return Results.Ok(new Reports.CustomerInvoiceReport.CustomerInvoiceReportResponse
            {
                CustomerName = customer.Get<string>("Company")!,
                CustomerCode = customer.Get<string>("CustomerCode")!,
                PresentYear = DateTime.Today.Year.ToString(),
                StartDate = first.ToString(ShortDateFormat),
                EndDate = last.ToString(ShortDateFormat),
                DailyDataList = daily,
                ProductTotalsList = products.Select(product => new ProductTotal
                {
                    ProductName = product.Value,
                    ProductCode = store.Sku(product.Key)!,
                    PickupTotal = Count(movements, product.Key, EventType.Pickup),
                    ReturnTotal = Count(movements, product.Key, EventType.Return),
                    ClosingBalanceTotal = balances[product.Key],
                }).ToList(),
            });
        });

        app.MapGet(Reports.Routes.GetCustomersInvoiceAccrualReport.ToApiRoute(), async (HttpRequest http) =>
        {
            var request = await Wire.Bind<Reports.CustomersInvoiceAccrualReport.CustomersInvoiceAccrualRequest>(http);
            var rows = Customers(null, request.BillingRegionId, null).SelectMany(customer => store.Movements(customer.Id, request.StartDate, request.EndDate)
                .GroupBy(m => (m.ProductId, m.Type)).OrderBy(g => g.Key)
                .Select(g => new AccrualData
                {
                    CustomerName = customer.Get<string>("Company")!,
                    CustomerCode = customer.Get<string>("CustomerCode")!,
                    ProductName = store.Description(g.Key.ProductId),
                    ProductCode = store.Sku(g.Key.ProductId)!,
                    ProductQuantity = g.Sum(m => m.Count),
                    Type = g.Key.Type.ToString(),
                    Timestamp = g.Max(m => m.Time),
                }));
            return new Reports.CustomersInvoiceAccrualReport.CustomersInvoiceAccrualResponse
            {
                Meta = { StartDate = request.StartDate.ToString(ShortDateFormat), EndDate = request.EndDate.ToString(ShortDateFormat) },
                Data = rows.ToList(),
            };
        });
    }
}
