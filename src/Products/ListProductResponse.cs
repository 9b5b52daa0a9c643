/*
 * Returns one product listing row; unlike GetProductResponse, Enabled is a plain bool and reads
 * false, not null, when unset.
 */
using System;

namespace Common.Contracts.Products
{
    public class ListProductResponse
    {
        public int Id { get; set; }

        public DateTime? TimeStamp { get; set; }

        public bool Enabled { get; set; }

        public string Sku { get; set; } = null!;

        public string Description { get; set; } = null!;

        public int Statindex { get; set; }
    }
}
