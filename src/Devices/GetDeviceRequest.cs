/*
 * Carries the integer Id of one device to fetch.
 */
namespace Common.Contracts.Devices;

public class GetDeviceRequest
{
    public int Id { get; set; }
}
