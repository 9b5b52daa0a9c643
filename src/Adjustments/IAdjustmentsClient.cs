/*
 * Refit interface whose single call posts a CreateAdjustmentRequest to /adjustments and reads back
 * the created id.
 */
using Refit;

namespace Common.Contracts.Adjustments;

public interface IAdjustmentsClient
{
    [Post($"/adjustments")]
    Task<CreateAdjustmentResponse> Create(CreateAdjustmentRequest request, CancellationToken ct = default);
}
