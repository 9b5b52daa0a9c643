/*
 * Carries the integer Id of one device for a delete call.
 */
namespace Common.Contracts.Devices;

public class DeleteDeviceRequest
{
    public int Id { get; set; }
}
