// Stand-in for the BalenaCloudSDK package's device model: only the members this library's callers use.
namespace BalenaCloudSDK.Model;

/// <summary>
/// A device as the fleet service reports it: its id, UUID, name and whether it is online.
/// </summary>
public class Device
{
    public int Id { get; set; }
    public string? Uuid { get; set; }
    public string? DeviceName { get; set; }
    public bool IsOnline { get; set; }
}
