/*
 * Describes reader tuning values and a per-antenna list, each read from the JSON key of its own
 * name.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.Core.Models.AppSettings;

public class RfidSettings
{
    /// <summary>
    /// Nullable, unlike the other ints here, so [Required] fails when the key is absent instead of
    /// letting a silent 0 through.
    /// </summary>
    [Required]
    [JsonPropertyName("RfMode")]
    public int? RfMode { get; set; }

    [Required]
    [JsonPropertyName("SearchMode")]
    public int SearchMode { get; set; }

    [Required]
    [JsonPropertyName("Session")]
    public int Session { get; set; }

    [Required]
    [JsonPropertyName("TagPopulationEstimate")]
    public int TagPopulationEstimate { get; set; }

    /// <summary>
    /// Defaults to an empty list, which is non-null and passes [Required], so a configuration with
    /// no antennas still validates.
    /// </summary>
    [Required]
    [JsonPropertyName("Antennas")]
    public List<AntennaSettings> Antennas { get; set; } = [];
}

public class AntennaSettings
{
    [Required]
    [JsonPropertyName("IsEnabled")]
    public bool IsEnabled { get; set; }

    [Required]
    [JsonPropertyName("PortNumber")]
    public int PortNumber { get; set; }

    /// <summary>
    /// No initializer, so it is null when absent, which [Required] rejects.
    /// </summary>
    [Required]
    [JsonPropertyName("PortName")]
    public string PortName { get; set; }

    [Required]
    [JsonPropertyName("TxPowerInDbm")]
    public double TxPowerInDbm { get; set; }

    [Required]
    [JsonPropertyName("RxSensitivityInDbm")]
    public double RxSensitivityInDbm { get; set; }

    [Required]
    [JsonPropertyName("MaxRxSensitivity")]
    public bool MaxRxSensitivity { get; set; }

    [Required]
    [JsonPropertyName("MaxTxPower")]
    public bool MaxTxPower { get; set; }
}
