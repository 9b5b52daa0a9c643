/*
 * Templates under /customers; Get, Delete, Update and Patch share /customers/{request.id} and are
 * told apart by HTTP verb.
 */
namespace Common.Contracts.Customers;

public static class Routes
{
    private const string _prefix = "/customers";

    public const string List = _prefix;
    public const string Get = $"{_prefix}/{{request.id}}";
    public const string Delete = $"{_prefix}/{{request.id}}";
    public const string Create = $"{_prefix}";
    public const string Update = $"{_prefix}/{{request.id}}";
    public const string Patch = $"{_prefix}/{{request.id}}";
    /// <summary>
    /// The id comes last here, after stock.
    /// </summary>
    public const string GetStock = $"{_prefix}/stock/{{request.id}}";
}
