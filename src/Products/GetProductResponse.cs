/*
 * Returns one product: Id, nullable TimeStamp and Enabled, Sku, Description and Statindex, where
 * Sku and Description hold null until assigned.
 */
using System;

namespace Common.Contracts.Products
{
    public class GetProductResponse
    {
        public int Id { get; set; }
        public DateTime? TimeStamp { get; set; }
        public bool? Enabled { get; set; }
        public string Sku { get; set; } = null!;
        public string Description { get; set; } = null!;
        public int Statindex { get; set; }
    }
}
