/*
 * The suffix customers makes these the same strings as the Customers scopes: read:customers and
 * write:customers.
 */
namespace Common.Contracts.Email;

public static class Permissions
{
    private const string _suffix = "customers";

    public const string ReadCustomerStock = $"read:{_suffix}";
    public const string WriteCustomerStock = $"write:{_suffix}";
}
