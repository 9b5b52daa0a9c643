/*
 * Mirrors the whole settings document as a tree: the root holds a logging section, a Loki section,
 * an allowed-hosts string and an application section, and Loki nests gRPC and static-label
 * objects. Every object and string starts non-null, through new() or string.Empty, so a missing
 * section deserializes to defaults rather than null.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.Core.Models.AppSettings;

public class MultiSoilAppSettings
{
    /// <summary>
    /// Because each nested object is created up front, [Required] on it always passes, even when
    /// the section is missing from the JSON.
    /// </summary>
    [Required]
    [JsonPropertyName("Logging")]
    public Logging Logging { get; set; } = new();

    [Required]
    [JsonPropertyName("Loki")]
    public Loki Loki { get; set; } = new();

    /// <summary>
    /// The string.Empty default still fails [Required], which rejects empty strings by default, so
    /// an absent key is caught though the value is never null.
    /// </summary>
    [Required]
    [JsonPropertyName("AllowedHosts")]
    public string AllowedHosts { get; set; } = string.Empty;

    [Required]
    [JsonPropertyName("AppSettings")]
    public MsAppSettings AppSettings { get; set; } = new();
}

public class Loki
{
    [Required]
    [JsonPropertyName("LogLevel")]
    public LogLevel LogLevel { get; set; } = new();

    [Required]
    [JsonPropertyName("Client")]
    public string Client { get; set; } = string.Empty;

    [Required]
    [JsonPropertyName("Grpc")]
    public Grpc Grpc { get; set; } = new();

    [Required]
    [JsonPropertyName("StaticLabels")]
    public StaticLabels StaticLabels { get; set; } = new();
}

public class Grpc
{
    [Required]
    [JsonPropertyName("Address")]
    public string Address { get; set; } = string.Empty;
}

public class StaticLabels
{
    [Required]
    [JsonPropertyName("JobName")]
    public string JobName { get; set; } = string.Empty;
}

public class MsAppSettings
{
    [Required]
    [JsonPropertyName("EventEpcCount")]
    public int EventEpcCount { get; set; }

    [Required]
    [JsonPropertyName("ComputerName")]
    public string ComputerName { get; set; } = string.Empty;

    /// <summary>
    /// The C# name differs in case from the JSON key, and this attribute is what binds the
    /// uppercase key.
    /// </summary>
    [Required]
    [JsonPropertyName("MQTTServer")]
    public string MqttServer { get; set; } = string.Empty;

    [Required]
    [JsonPropertyName("LinenHubApiKey")]
    public string LinenHubApiKey { get; set; } = string.Empty;

    [Required]
    [JsonPropertyName("ConnectionString")]
    public string ConnectionString { get; set; } = string.Empty;

    [Required]
    [JsonPropertyName("RegionOid")]
    public int RegionOid { get; set; }

    [Required]
    [JsonPropertyName("ReaderMode")]
    public int ReaderMode { get; set; }

    [Required]
    [JsonPropertyName("UpdateFrequencyMinutes")]
    public int UpdateFrequencyMinutes { get; set; }

    [Required]
    [JsonPropertyName("PortalId")]
    public int PortalId { get; set; }
}
