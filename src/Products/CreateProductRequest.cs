/*
 * Carries a new product's fields; Sku and Description are required under DataAnnotations, while
 * TimeStamp and Enabled may be left null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Common.Contracts.Products
{
    public class CreateProductRequest
    {
        public DateTime? TimeStamp { get; set; }
        public bool? Enabled { get; set; }

        [Required(ErrorMessage = "Product code required")]
        public string Sku { get; set; } = null!;

        [Required(ErrorMessage = "Description required")]
        public string Description { get; set; } = null!;
        public int Statindex { get; set; }
    }
}
