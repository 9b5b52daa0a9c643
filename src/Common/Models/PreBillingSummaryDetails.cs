namespace Common.Models;

/// <summary>
/// Model for previewing pre-billing summary details
/// </summary>
public record PreBillingSummaryDetails
{
    /// <summary>
    /// Customer account ID
    /// </summary>
    public int CustomerId { get; set; }
    
    /// <summary>
    /// Date of the invoice/pre-billing summary
    /// </summary>
    public DateTime InvoiceDate { get; set; }
    
    /// <summary>
    /// Start date of the billing period
    /// </summary>
    public DateTime StartDate { get; set; }
    
    /// <summary>
    /// End date of the billing period
    /// </summary>
    public DateTime EndDate { get; set; }

    /// <summary>
    /// Line items in the billing summary
    /// </summary>
    public List<PreBillingSummaryLineItem> LineItems { get; set; } = new();
}
