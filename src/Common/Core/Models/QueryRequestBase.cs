/*
 * Paging, search and sort query inputs; by default page 1 holds 10 items, sorted descending, and
 * RegionId is null.
 */
using System.ComponentModel;

namespace Common.Core.Models;

public class QueryRequestBase
{
    [DefaultValue(10)]
    public int PageSize { get; set; } = 10;
    
    [DefaultValue(1)]
    public int PageNumber { get; set; } = 1;
    
    public string SearchString { get; set; }
    public bool SortDescending { get; set; } = true;
    public string SortBy { get; set; }
    public int? RegionId { get; set; }
}
