/*
 * Refit client with one GET to /email/customer-stock that returns a bool.
 */
using Common.Contracts.Email.CustomerStock;
using Refit;

namespace Common.Contracts.Email;

public interface IEmailClient
{
    [Get(Routes.SendCustomerStockEmail)]
    Task<bool> SendCustomerStockEmail(GetCustomerStockEmailRequest request, CancellationToken ct = default);
}
