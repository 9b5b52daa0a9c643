/*
 * Holds three configuration strings read from JSON keys of the same names; DataAnnotations
 * validation fails when any is null or empty.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.Core.Models.AppSettings;

public class ImpinjServiceOptions
{
    [Required]
    [JsonPropertyName("Address")]
    public string Address { get; set; }

    [Required]
    [JsonPropertyName("Name")]
    public string Name { get; set; }

    [Required]
    [JsonPropertyName("RetryDelay")]
    public string RetryDelay { get; set; }
}
