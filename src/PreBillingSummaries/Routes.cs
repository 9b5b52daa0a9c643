/*
 * Templates under /prebillingsummaries; the id-based ones share one path and differ by verb.
 */
namespace Common.Contracts.PreBillingSummaries;

public static class Routes
{
    private const string _prefix = "/prebillingsummaries";

    public const string List = _prefix;
    public const string Get = $"{_prefix}/{{request.id}}";
    public const string Delete = $"{_prefix}/{{request.id}}";
    public const string Create = $"{_prefix}";
    public const string Update = $"{_prefix}/{{request.id}}";
    public const string Patch = $"{_prefix}/{{request.id}}";
    /// <summary>
    /// These four append a fixed lowercase segment with no placeholder, e.g.
    /// /prebillingsummaries/adddeliverycharge, so Refit binds nothing from the request into the
    /// path.
    /// </summary>
    public const string BulkApprove = $"{_prefix}/bulkapprove";
    public const string AddDeliveryCharge = $"{_prefix}/adddeliverycharge";
    public const string AddItemPickupCharge = $"{_prefix}/additempickupcharge";
    public const string TimeBasedHireCalculation = $"{_prefix}/timebasedhirecalculation";
}
