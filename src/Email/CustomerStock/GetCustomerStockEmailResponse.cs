/*
 * Returns a customer's company and a timestamp with a list of items, each holding a code, a
 * description and a count.
 */
namespace Common.Contracts.Email.CustomerStock;

public class GetCustomerStockEmailResponse
{
    public int CustomerId { get; set; }
    public string? Company { get; set; }
    public DateTime TimeStamp { get; set; }
    public IEnumerable<ProductSkuItemList>? SkuItemList { get; set; }
}

public class ProductSkuItemList
{
    public string? ItemCode { get; set; }

    public string? ItemDesc { get; set; }
    public int Count { get; set; }
}
