/*
 * Identifies the customer user to fetch; Id is nullable here.
 */
namespace Common.Contracts.CustomerUsers;

public class GetCustomerUserRequest
{
    public int? Id { get; set; }
}
