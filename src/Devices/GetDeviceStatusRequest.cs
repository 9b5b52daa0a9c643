/*
 * Carries the integer Id of the device whose status is requested.
 */
namespace Common.Contracts.Devices;

public class GetDeviceStatusRequest
{
    public int Id { get; set; }
}
