/*
 * Adds nullable product criteria to the query fields inherited from QueryRequestBase; Sku and
 * Description start null despite their null! initializers.
 */
using Common.Core.Models;

namespace Common.Contracts.Products;

public class ListProductRequest : QueryRequestBase
{
    public int? Id { get; set; }
    public DateTime? TimeStamp { get; set; } 
    public bool? Enabled { get; set; }
    public string? Sku { get; set; } = null!;
    public string? Description { get; set; } = null!;
    public int? Statindex { get; set; }
}
