/*
 * Carries one device's configuration: a timeout, fourteen integer input and output numbers, and an
 * address string, each read from the JSON key of its own name.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.Core.Models.AppSettings;

public class MoxaSettings
{
    /// <summary>
    /// [Required] never fails on an int, since an int is never null: a missing key leaves 0, which
    /// passes. This holds for every int property below.
    /// </summary>
    [Required]
    [JsonPropertyName("DoorTimeout")]
    public int DoorTimeout { get; set; }

    [Required]
    [JsonPropertyName("FanOutput")]
    public int FanOutput { get; set; }

    [Required]
    [JsonPropertyName("FrontButtonInput")]
    public int FrontButtonInput { get; set; }

    [Required]
    [JsonPropertyName("FrontDoorOutput")]
    public int FrontDoorOutput { get; set; }

    [Required]
    [JsonPropertyName("FrontDoorFlushSwitchInput")]
    public int FrontDoorFlushSwitchInput { get; set; }

    [Required]
    [JsonPropertyName("FrontDoorOpenSwitchInput")]
    public int FrontDoorOpenSwitchInput { get; set; }

    [Required]
    [JsonPropertyName("FrontRadarInput")]
    public int FrontRadarInput { get; set; }

    [Required]
    [JsonPropertyName("RearButtonInput")]
    public int RearButtonInput { get; set; }

    [Required]
    [JsonPropertyName("RearDoorFlushSwitchInput")]
    public int RearDoorFlushSwitchInput { get; set; }

    [Required]
    [JsonPropertyName("RearDoorOpenSwitchInput")]
    public int RearDoorOpenSwitchInput { get; set; }

    [Required]
    [JsonPropertyName("RearRadarInput")]
    public int RearRadarInput { get; set; }

    [Required]
    [JsonPropertyName("RearDoorOutput")]
    public int RearDoorOutput { get; set; }

    [Required]
    [JsonPropertyName("GreenLedOutput")]
    public int GreenLedOutput { get; set; }

    [Required]
    [JsonPropertyName("RedLedOutput")]
    public int RedLedOutput { get; set; }

    [Required]
    [JsonPropertyName("WhiteLedOutput")]
    public int WhiteLedOutput { get; set; }

    /// <summary>
    /// Unlike the ints, this string has no initializer, so it stays null when its key is absent,
    /// and [Required] then fails; an empty string fails too.
    /// </summary>
    [Required]
    [JsonPropertyName("MoxaIp")]
    public string MoxaIp { get; set; }
}
