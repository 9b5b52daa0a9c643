namespace Common.Contracts.Email.CustomerStock;

/// <summary>
/// Asks for the stock e-mail content of one customer.
/// </summary>
public class GetCustomerStockEmailRequest
{
    public int CustomerId { get; set; }

    public string? DateEffective { get; set; } // required date effective to obtain vmi product par details - EST format now if ommited
}
