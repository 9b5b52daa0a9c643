/*
 * Carries the writable device fields for an update, keyed by Id. It leaves out TimeStamp and every
 * status and low-stock field that the create request and the update response hold.
 */
namespace Common.Contracts.Devices;

public class UpdateDeviceRequest
{
    public int Id { get; set; }
    // Backend system properties
    public bool Enabled { get; set; }
    public int? RegionId { get; set; }
    public string? Name { get; set; }
    public string? Phone { get; set; }
    public string? Location { get; set; }
    public float? GpsLat { get; set; }
    public float? GpsLong { get; set; }
    public string? ComputerName { get; set; }
    /// <summary>
    /// Non-nullable like Enabled, so an update payload without it holds 0 rather than null.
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
}
