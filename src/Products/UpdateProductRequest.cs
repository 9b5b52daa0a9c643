/*
 * Carries a product update keyed by a nullable Id; Sku and Description are required under
 * DataAnnotations, and the other fields may stay null.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.Contracts.Products
{
    public class UpdateProductRequest
    {
        public int? Id { get; set; }
        public DateTime? TimeStamp { get; set; }
        public bool? Enabled { get; set; }

        [Required(ErrorMessage = "Product code required")]
        public string Sku { get; set; } = null!;

        [Required(ErrorMessage = "Description required")]
        public string Description { get; set; } = null!;
    }
}
