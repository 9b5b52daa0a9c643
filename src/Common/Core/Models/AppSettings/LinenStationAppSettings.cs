/*
 * Describes the JSON shape of a settings document as a tree of classes. The root holds Logging,
 * AllowedHosts and AppSettings, and AppSettings holds the device fields plus the nested settings
 * groups. JsonPropertyName fixes each JSON key, so renaming a C# property does not change the key
 * it binds to. The Microsoft.Hosting.Lifetime key contains dots, so it cannot be a C# name and is
 * mapped to MicrosoftHostingLifetime instead. Required marks members for DataAnnotations
 * validation; System.Text.Json ignores it while deserializing.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.Core.Models.AppSettings;

public class LinenStationAppSettings
{
    [Required]
    [JsonPropertyName("Logging")]
    public Logging Logging { get; set; }

    [Required]
    [JsonPropertyName("AllowedHosts")]
    public string AllowedHosts { get; set; }

    [Required]
    [JsonPropertyName("AppSettings")]
    public AppSettings AppSettings { get; set; }
}

public class Logging
{
    [Required]
    [JsonPropertyName("LogLevel")]
    public LogLevel LogLevel { get; set; }
}

public class LogLevel
{
    [Required]
    [JsonPropertyName("Default")]
    public string Default { get; set; }

    [Required]
    [JsonPropertyName("Microsoft")]
    public string Microsoft { get; set; }

    [Required]
    [JsonPropertyName("Microsoft.Hosting.Lifetime")]
    public string MicrosoftHostingLifetime { get; set; }
}

public class AppSettings
{
    [Required]
    [JsonPropertyName("DeviceType")]
    public string DeviceType { get; set; }

    [Required]
    [JsonPropertyName("TimeZone")]
    public string TimeZone { get; set; }

    [Required]
    [JsonPropertyName("DeviceName")] public string DeviceName { get; set; }

    /// <summary>
    /// The nested groups start as new instances, so they are non-null even when the JSON omits
    /// their key, and Required then passes for them.
    /// </summary>
    [Required]
    [JsonPropertyName("LinenHubAuthSettings")]
    public LinenHubAuthSettings LinenHubAuthSettings { get; set; } = new();

    [Required]
    [JsonPropertyName("MqttSettings")]
    public MqttSettings MqttSettings { get; set; } = new();

    [Required]
    [JsonPropertyName("MoxaSettings")]
    public MoxaSettings MoxaSettings { get; set; } = new();

    [Required]
    [JsonPropertyName("ImpinjServiceOptions")]
    public ImpinjServiceOptions ImpinjServiceOptions { get; set; } = new();

    [Required]
    [JsonPropertyName("RfidSettings")]
    public RfidSettings RfidSettings { get; set; } = new();

}

public class LinenHubAuthSettings
{
    /// <summary>
    /// An int can never be null, so Required always passes here; a missing key simply leaves the
    /// value at 0.
    /// </summary>
    [Required]
    [JsonPropertyName("RegionId")]
    public int RegionId { get; set; }

    [Required]
    [JsonPropertyName("KioskId")]
    public int KioskId { get; set; }

    [Required]
    [JsonPropertyName("PortalId")]
    public int PortalId { get; set; }

    [Required]
    [JsonPropertyName("ApiKey")]
    public string ApiKey { get; set; }

    [Required]
    [JsonPropertyName("ClientId")]
    public string ClientId { get; set; }

    [Required]
    [JsonPropertyName("ClientSecret")]
    public string ClientSecret { get; set; }

    [Required]
    [JsonPropertyName("Audience")]
    public string Audience { get; set; }

    [Required]
    [JsonPropertyName("GrantType")]
    public string GrantType { get; set; }
}

public class MqttSettings
{
    [Required]
    [JsonPropertyName("ProductLookupWaitTimeSeconds")]
    public int ProductLookupWaitTimeSeconds { get; set; }
}
