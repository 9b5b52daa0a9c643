namespace Common.Contracts.Reports;

/// <summary>
/// Quotes a CSV field that holds a comma, quote or line break, doubling its quotes, so the value
/// stays in one column.
/// </summary>
internal static class Csv
{
    public static string? Escape(string? value) =>
        value is not null && value.IndexOfAny([',', '"', '\r', '\n']) >= 0 ? $"\"{value.Replace("\"", "\"\"")}\"" : value;
}
