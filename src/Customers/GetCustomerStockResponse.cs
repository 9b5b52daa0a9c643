/*
 * Customer stock at a TimeStamp, given as ProductQuantity entries from Common.Core.Models.
 */
using Common.Core.Models;

namespace Common.Contracts.Customers;

public class GetCustomerStockResponse
{
    public int CustomerId { get; set; }
    public DateTime TimeStamp { get; set; }

    public IEnumerable<ProductQuantity> Products { get; set; }
}
