/*
 * Holds the fields a caller sends to create a device: identity and location, camera serials for
 * four positions, reader hosts, keypad address, status feedback and low-stock state. It has no Id.
 * CreateDeviceResponse repeats every field here and adds one.
 */
namespace Common.Contracts.Devices;

public class CreateDeviceRequest
{

    // Backend system properties
    public DateTime? TimeStamp { get; set; }
    /// <summary>
    /// A plain bool, so a payload that omits it leaves false rather than null.
    /// </summary>
    public bool Enabled { get; set; }
    public int? RegionId { get; set; }
    public string? Name { get; set; }
    public string? Phone { get; set; }
    public string? Location { get; set; }
    /// <summary>
    /// A float keeps about seven significant digits, so a coordinate near 150 degrees is accurate
    /// to roughly the fifth decimal place.
    /// </summary>
    public float? GpsLat { get; set; }
    public float? GpsLong { get; set; }
    public string? ComputerName { get; set; }
    /// <summary>
    /// This is an int here, while GetDeviceResponse types the property of the same name as
    /// DeviceType.
    /// </summary>
    public int TypeCode { get; set; }
    public string? EnergyId { get; set; }  // Device's balenaCloud DeviceId or EnergyId
    public string? DeviceId { get; set; }  // Device's unique Id assigned on registration

    public string? CameraSerialFront { get; set; }
    public string? CameraSerialFoyer { get; set; }
    public string? CameraSerialClean { get; set; }
    public string? CameraSerialRear { get; set; }

    public string? ReaderHostFoyer { get; set; }
    public string? ReaderHostClean { get; set; }
    public string? ReaderHostSoil { get; set; }

    public string? KeypadMac { get; set; }

    // Extended device status feedback properties
    public int? StatusCode { get; set; }   // Code indicating device state update
    public string? StatusState { get; set; }
    public string? StatusReport { get; set; }
    public string? StatusVersion { get; set; }
    public DateTime? StatusTime { get; set; }
    public DateTime? StatusEventTime { get; set; }
    public int? StatusCustomerId { get; set; }
    public string? StatusData { get; set; }

    // Low Stock
    public bool HasLowStock { get; set; }
    public string? LowStockCodes { get; set; }
    public DateTime? LowStockTimeStamp { get; set; }
    public DateTime? LowStockEmailTimestamp { get; set; }
}
