/*
 * Adds nullable region criteria, including coordinates, stock mode and enabled flag, to the query
 * fields inherited from QueryRequestBase.
 */
using Common.Core.Models;

namespace Common.Contracts.Regions;

public class ListRegionRequest : QueryRequestBase
{
    public int? Id { get; set; }
    public string? Name { get; set; }
    public string? Location { get; set; }
    public string? Phone { get; set; }
    public double? GPSLat { get; set; }
    public double? GPSLong { get; set; }
    public bool? StockMode { get; set; }
    public bool? Enabled { get; set; }
}
