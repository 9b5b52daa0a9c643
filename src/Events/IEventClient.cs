/*
 * Refit client exposing only GET calls for events: a paged list, one event by id and paged
 * summaries, each cancellable by token.
 */
using Common.Core.Models;
using Refit;

namespace Common.Contracts.Events;

public interface IEventClient
{
    [Get(Routes.List)]
    Task<PagedResponse<ListEventResponse>> List(ListEventRequest request, CancellationToken ct = default);

    [Get(Routes.Get)]
    Task<GetEventResponse> Get(GetEventRequest request, CancellationToken ct = default);
    
    [Get(Routes.ListSummaries)]
    Task<PagedResponse<ListEventSummaryResponse>> ListSummaries(ListEventSummaryRequest request, CancellationToken ct = default);
}
