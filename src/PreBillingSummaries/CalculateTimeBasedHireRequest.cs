/*
 * Carries summary details plus a Prefix and Suffix for a time-based hire calculation; unlike the
 * pickup request, both are non-nullable.
 */
using Common.Models;
using Common.Core.Models;

namespace Common.Contracts.PreBillingSummaries;

public class CalculateTimeBasedHireRequest
{
    public PreBillingSummaryDetails PreBillingSummaryDetails { get; set; } = null!;
    public string Prefix { get; set; } = null!;
    public string Suffix { get; set; } = null!;
}
