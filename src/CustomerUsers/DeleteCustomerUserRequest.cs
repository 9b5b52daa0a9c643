/*
 * Identifies the customer user to delete by its integer Id.
 */
namespace Common.Contracts.CustomerUsers;

public class DeleteCustomerUserRequest
{
    public int Id { get; set; }
}
