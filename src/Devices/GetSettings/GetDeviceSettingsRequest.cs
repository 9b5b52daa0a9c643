/*
 * Carries the integer Id of the device whose settings are requested.
 */
namespace Common.Contracts.Devices.GetSettings;

public class GetDeviceSettingsRequest
{
    public int Id { get; set; }
}
