/*
 * Identifies the customer to delete by its integer Id.
 */
namespace Common.Contracts.Customers;

public class DeleteCustomerRequest
{
    public int Id { get; set; }
}
