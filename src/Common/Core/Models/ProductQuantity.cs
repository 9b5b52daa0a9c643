/*
 * Pairs an optional SKU and description with an item count.
 */
namespace Common.Core.Models;

public record ProductQuantity
{
    public string? ProductSku { get; set; }
    public string? ProductDescription { get; set; }
    public int Quantity { get; set; }
}
