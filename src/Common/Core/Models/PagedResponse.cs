namespace Common.Core.Models;

/// <summary>
/// One page of a list result; TotalCount counts every match, not only the rows in Data.
/// </summary>
public class PagedResponse<T>
{
    public IEnumerable<T> Data { get; set; } = [];
    public int PageNumber { get; set; }
    public int PageSize { get; set; }
    public int TotalCount { get; set; }
}
