/*
 * Returns the updated product with a non-nullable Id, its Statindex, and the same other fields as
 * the create response.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Common.Contracts.Products
{
    public class UpdateProductResponse
    {
        public int Id { get; set; }
        public DateTime? TimeStamp { get; set; }
        public bool? Enabled { get; set; }
        public string Sku { get; set; } = null!;
        public string Description { get; set; } = null!;
        public int Statindex { get; set; }
    }
}
