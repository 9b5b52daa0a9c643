/*
 * Returns the created product: its Id plus the request's fields, with no validation attributes on
 * any of them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Common.Contracts.Products
{
    public class CreateProductResponse
    {
        public int Id { get; set; }
        public DateTime? TimeStamp { get; set; }
        public bool? Enabled { get; set; }
        public string Sku { get; set; } = null!;
        public string Description { get; set; } = null!;
        public int Statindex { get; set; }
    }
}
