/*
 * Customer list query built on QueryRequestBase with nullable filters. The billing region is
 * filtered by the integer BillingRegion, and tags come both as a single Tag and as a Tags list,
 * alongside a nullable TagSearchAll flag.
 */
using Common.Core.Models;

namespace Common.Contracts.Customers;

public class ListCustomersRequest : QueryRequestBase
{
    public int? Id { get; set; }

    public bool? Enabled { get; set; }

    public bool? OnHold { get; set; }

    public bool? IsStaff { get; set; }

    public string? Company { get; set; }

    public string? Email { get; set; }

    public string? Customercode { get; set; }

    public int? BillingRegion { get; set; }

    public int? InvoiceCode { get; set; }

    public bool? TestCustomer { get; set; }

    public string? Tag { get; set; }

    public List<string>? Tags { get; set; }

    public bool? TagSearchAll { get; set; }
}
