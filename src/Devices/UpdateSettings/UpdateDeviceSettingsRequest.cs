namespace Common.Contracts.Devices.UpdateSettings;

/// <summary>
/// Replaces a device's settings with an opaque JSON string; it is not parsed here.
/// </summary>
public class UpdateDeviceSettingsRequest
{
    public int Id { get; set; }   // Device ID in the database
    public string JsonData { get; set; }
}
