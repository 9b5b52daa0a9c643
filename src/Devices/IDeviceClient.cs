/*
 * Refit client for device endpoints: list, get, create, delete and update use contract request and
 * response types, while the settings and status calls return EnvVariable and Device models instead
 * of contract responses.
 */
using BalenaCloudSDK.Model;
using Common.Core.Models;
using Common.Core.Models.AppSettings;
using Common.Contracts.Devices.GetSettings;
using Common.Contracts.Devices.UpdateSettings;
using Refit;

namespace Common.Contracts.Devices;

public interface IDeviceClient
{
    [Get(Routes.List)]
    Task<PagedResponse<ListDeviceResponse>> List(ListDeviceRequest request, CancellationToken ct = default);

    [Get(Routes.Get)]
    Task<GetDeviceResponse> Get(GetDeviceRequest request, CancellationToken ct = default);

    [Post(Routes.Create)]
    Task<CreateDeviceResponse> Create(CreateDeviceRequest request, CancellationToken ct = default);
    
    [Delete(Routes.Delete)]
    Task Delete(DeleteDeviceRequest request, CancellationToken ct = default);

    [Put(Routes.Update)]
    Task<UpdateDeviceResponse> Update(UpdateDeviceRequest request, CancellationToken ct = default);

    /// <summary>
    /// Settings are written with PATCH and read with GET on the same /devices/settings/{request.id}
    /// path; the write reports its outcome as a bool.
    /// </summary>
    [Patch(Routes.UpdateSettings)]
    Task<bool> UpdateSettings(UpdateDeviceSettingsRequest request, CancellationToken ct = default);

    [Get(Routes.GetSettings)]
    Task<EnvVariable> GetSettings(GetDeviceSettingsRequest request, CancellationToken ct = default);
    
    [Get(Routes.GetStatus)]
    Task<Device> GetStatus(GetDeviceStatusRequest request, CancellationToken ct = default);
}
