/*
 * Asks for a customer's stock, optionally as of DateEffective.
 */
namespace Common.Contracts.Customers;

public class GetCustomerStockRequest
{
    public int Id { get; set; }

    public DateTime? DateEffective { get; set; }
}
