namespace Common.Models;

/// <summary>
/// Line item recorded as part of a prebilling summary
/// </summary>
/// <param name="ProductCode">SKU/Code of the billable item</param>
/// <param name="Quantity">Quantity; negative values indicate refund or adjustment</param>
/// <param name="Description">Description of the billable item</param>
public record PreBillingSummaryLineItem(string ProductCode, int Quantity, string Description = "")
{
    /// <summary>
    /// SKU/Code for the billable item
    /// </summary>
    public string ProductCode { get; init; } = ProductCode;

    /// <summary>
    /// Quantity; negative values indicate refund or adjustment
    /// </summary>
    public int Quantity { get; init; } = Quantity;

    /// <summary>
    /// Product code as recorded in external invoicing records
    /// </summary>
    public string ProductExternalRef { get; set; } = ProductCode;

    /// <summary>
    /// Quantity of external billable item charged per LinenHub item
    /// </summary>
    public int ProductQuantity { get; set; } = Quantity;

    /// <summary>
    /// Description of the billable item
    /// </summary>
    public string Description { get; set; } = Description;

    /// <summary>
    /// Hand-written so deconstruction yields only the three constructor values, not
    /// ProductExternalRef or ProductQuantity.
    /// </summary>
    public void Deconstruct(out string ProductCode, out int Quantity, out string Description)
    {
        ProductCode = this.ProductCode;
        Quantity = this.Quantity;
        Description = this.Description;
    }
}
