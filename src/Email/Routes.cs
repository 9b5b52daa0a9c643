/*
 * One path, /email/customer-stock, for the stock email call.
 */
namespace Common.Contracts.Email;

public static class Routes
{
    private const string _prefix = "/email";

    public const string SendCustomerStockEmail = $"{_prefix}/customer-stock";
}
