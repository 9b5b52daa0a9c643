/*
 * Templates under /billingregions; Get, Delete, Update and Patch share
 * /billingregions/{request.id}, differing only by the verb the client attaches.
 */
namespace Common.Contracts.BillingRegions;

public static class Routes
{
    private const string _prefix = "/billingregions";

    public const string List = _prefix;
    public const string Get = $"{_prefix}/{{request.id}}";
    public const string Delete = $"{_prefix}/{{request.id}}";
    public const string Create = $"{_prefix}";
    public const string Update = $"{_prefix}/{{request.id}}";
    public const string Patch = $"{_prefix}/{{request.id}}";
}
