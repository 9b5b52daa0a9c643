/*
 * Describes one device as returned by a get call. It holds the shared device fields, with TypeCode
 * typed as the DeviceType enum from Common.Core.Models, which is why the using directive is
 * needed. It adds a live-feed URL and a snapshot-image URL for each of four numbered cameras.
 */
using Common.Core.Models;

namespace Common.Contracts.Devices;

public class GetDeviceResponse
{
    // Backend system properties
    public int Id { get; set; }
    public DateTime? TimeStamp { get; set; }
    public bool Enabled { get; set; }
    public int? RegionId { get; set; }
    public string? Name { get; set; }
    public string? Phone { get; set; }
    public string? Location { get; set; }
    public float? GpsLat { get; set; }
    public float? GpsLong { get; set; }
    public string? ComputerName { get; set; }
    /// <summary>
    /// Unlike the int TypeCode in the create, list and update types, this is an enum. An enum is
    /// backed by an int, so a value with no named member can still be stored and shows as a bare
    /// number.
    /// </summary>
    public DeviceType TypeCode { get; set; }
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
    
    // Camera 1 Live Feed
    public string? Camera1LiveFeedUrl { get; set; }
    public string? Camera1SnapshotImageUrl { get; set; }
    // Camera 2 Live Feed
    public string? Camera2LiveFeedUrl { get; set; }
    public string? Camera2SnapshotImageUrl { get; set; }
    
    // Camera 3 Live Feed
    public string? Camera3LiveFeedUrl { get; set; }
    
    public string? Camera3SnapshotImageUrl { get; set; }
    // Camera 4 Live Feed
    public string? Camera4LiveFeedUrl { get; set; }
    public string? Camera4SnapshotImageUrl { get; set; }
    public DateTime? LowStockTimeStamp { get; set; }
    public DateTime? LowStockEmailTimestamp { get; set; }
    
}
