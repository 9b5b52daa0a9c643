/*
 * Models a portal status payload. PortalStatus holds one general status and one kiosk status, plus
 * lists of door, keypad, camera and reader statuses. Every status type extends StatusBase, which
 * supplies the time, version and name fields. JsonPropertyName pins the camelCase keys. Lists and
 * nested objects start empty rather than null, so a payload that omits them still gives usable
 * objects.
 */
using System.Globalization;
using System.Text.Json.Serialization;

namespace Common.Core.Models;

public class StatusBase
{
    private const string ShortDateFormat = "dd/MM/yyyy";
    private const string LongDateFormat = "dd/MM/yyyy HH:mm:ss";
    private const string ShortTimeFormat = "HH:mm";

    /// <summary>
    /// An unset DateTime has year 1, so IsStatusReady, which needs a year after 1899, reports such
    /// a status as not ready.
    /// </summary>
    [JsonPropertyName("statusTime")] public DateTime StatusTime { get; set; }
    [JsonPropertyName("verInfo")] public string? VerInfo { get; set; }
    [JsonPropertyName("eventTime")] public DateTime EventTime { get; set; }
    [JsonPropertyName("name")] public string? Name { get; set; }

    // for UI only
    public bool IsStatusReady => StatusTime.Year > 1899;
    /// <summary>
    /// Invariant culture keeps the '/' and ':' separators literal, so output is day/month/year with
    /// 24-hour time whatever the current culture is.
    /// </summary>
    public string StatusDateCaption => StatusTime.ToString(LongDateFormat, CultureInfo.InvariantCulture);
    public string StatusTimeCaption => StatusTime.ToString(ShortTimeFormat, CultureInfo.InvariantCulture);
}

public class GeneralStatus : StatusBase
{
    [JsonPropertyName("portalStateCode")] public int PortalStateCode { get; set; }
    [JsonPropertyName("customerId")] public int CustomerId { get; set; }
    /// <summary>
    /// Strings default to empty rather than null, so callers need no null check when the key is
    /// absent.
    /// </summary>
    [JsonPropertyName("portalState")] public string PortalState { get; set; } = string.Empty;
    [JsonPropertyName("statusReport")] public string StatusReport { get; set; } = string.Empty;
}

public class DoorStatus : StatusBase
{
}

public class KeypadStatus : StatusBase
{
}

public class CameraStatus : StatusBase
{
    [JsonPropertyName("personDetected")] public bool PersonDetected { get; set; }
}

public class ReaderStatus : StatusBase
{
    [JsonPropertyName("respCode")] public int RespCode { get; set; }
    [JsonPropertyName("respMessage")] public string RespMessage { get; set; } = string.Empty;
    [JsonPropertyName("impinj")] public Impinj Impinj { get; set; } = new();
}

/// <summary>
/// The reader's own service report; the portal payload carries it as "impinj".
/// </summary>
public class Impinj
{
}

public class KioskStatus : StatusBase
{
    [JsonPropertyName("portalState")] public string PortalState { get; set; } = string.Empty;
    [JsonPropertyName("itemCount")] public int ItemCount { get; set; }
    [JsonPropertyName("customerName")] public string CustomerName { get; set; } = string.Empty;
}

public class PortalStatus
{
    [JsonPropertyName("portalStatus")]
    public GeneralStatus GeneralStatus { get; set; } = new();

    [JsonPropertyName("doorStatus")]
    public List<DoorStatus> DoorStatus { get; set; } = [];

    [JsonPropertyName("keypadStatus")]
    public List<KeypadStatus> KeypadStatus { get; set; } = [];

    [JsonPropertyName("cameraStatus")]
    public List<CameraStatus> CameraStatus { get; set; } = [];

    [JsonPropertyName("readerStatus")]
    public List<ReaderStatus> ReaderStatus { get; set; } = [];

    [JsonPropertyName("kioskStatus")]
    public KioskStatus KioskStatus { get; set; } = new();
}
