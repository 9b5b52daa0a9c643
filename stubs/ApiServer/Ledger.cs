// Part of the stand-in for the API server: the stock movements that the stored events record.
using Common.Core.Models;

namespace ApiServer;

/// <summary>
/// One product's count in one stored event.
/// </summary>
public record Movement(Record Event, int ProductId, int Count)
{
    public EventType Type => Event.Get<EventType>("EventType");
    public int CustomerId => Event.Get<int>("CustomerId");
    public DateTime Time => Event.Get<DateTime>("TimeStamp");
}

public static class Ledger
{
    public static Table Events(this Store store) => store[Common.Contracts.Events.Routes.List];
    public static Table Customers(this Store store) => store[Common.Contracts.Customers.Routes.List];
    public static Table Products(this Store store) => store[Common.Contracts.Products.Routes.List];

    public static IEnumerable<Movement> Movements(this Store store) =>
        store.Events().Rows.Values.SelectMany(e => e.Get<Dictionary<int, int>>("Counts")!.Select(c => new Movement(e, c.Key, c.Value)));

    /// <summary>
    /// The movements of one customer from the first day to the last, both whole days; a missing
    /// bound leaves that side open.
    /// </summary>
    public static IEnumerable<Movement> Movements(this Store store, int? customerId, DateTime? from, DateTime? to) =>
        store.Movements().Where(m => (customerId is null || m.CustomerId == customerId)
            && (from is null || m.Time >= from.Value.Date) && (to is null || m.Time < to.Value.Date.AddDays(1)));

    /// <summary>
    /// What the customer holds of each product: pickups and adjustments less returns, up to a time.
    /// </summary>
    public static List<ProductQuantity> Stock(this Store store, int customerId, DateTime until) =>
        store.Movements(customerId, null, null)
            .Where(m => m.Time <= until && m.Type is EventType.Pickup or EventType.Adjust or EventType.Return)
            .GroupBy(m => m.ProductId)
            .Select(g => new ProductQuantity
            {
                ProductSku = store.Sku(g.Key),
                ProductDescription = store.Description(g.Key),
                Quantity = g.Sum(m => m.Type == EventType.Return ? -m.Count : m.Count),
            })
            .ToList();

    /// <summary>
    /// An event's counts keyed by product description.
    /// </summary>
    public static Dictionary<string, int> ProductCounts(this Store store, Record recorded) =>
        recorded.Get<Dictionary<int, int>>("Counts")!.ToDictionary(c => store.Description(c.Key), c => c.Value);

    public static string? Sku(this Store store, int productId) => store.Products().Find(productId)?.Get<string>("Sku");

    public static string Description(this Store store, int productId) => store.Products().Find(productId)?.Get<string>("Description") ?? productId.ToString();

    public static DateTime? Date(string? text) => (DateTime?)Wire.Convert(text, typeof(DateTime));

    public static IEnumerable<DateTime> Days(DateTime from, DateTime to) =>
        Enumerable.Range(0, Math.Max(0, (to.Date - from.Date).Days + 1)).Select(day => from.Date.AddDays(day));
}
