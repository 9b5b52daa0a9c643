/*
 * Identifies the customer to fetch; Id is nullable here.
 */
namespace Common.Contracts.Customers;

public class GetCustomerRequest
{
    public int? Id { get; set; }
}
