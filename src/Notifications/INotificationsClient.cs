/*
 * Refit client for notification endpoints: CRUD and a paged list keyed by Routes templates, where
 * {request.id} comes from the request and each call takes an optional cancellation token.
 */
using Common.Core.Models;
using Refit;

namespace Common.Contracts.Notifications;

public interface INotificationsClient
{
    [Get(Routes.List)]
    Task<PagedResponse<ListNotificationResponse>> List(ListNotificationRequest request, CancellationToken ct = default);

    [Get(Routes.Get)]
    Task<GetNotificationResponse> Get(GetNotificationRequest request, CancellationToken ct = default);

    [Post(Routes.Create)]
    Task<CreateNotificationResponse> Create(CreateNotificationRequest request, CancellationToken ct = default);
    
    [Delete(Routes.Delete)]
    Task Delete(DeleteNotificationRequest request, CancellationToken ct = default);

    [Put(Routes.Update)]
    Task<UpdateNotificationResponse> Update(UpdateNotificationRequest request, CancellationToken ct = default);
    
    /// <summary>
    /// Users of one notification come back as a plain list from /notifications/{request.id}/users,
    /// not paged.
    /// </summary>
    [Get(Routes.ListUsers)]
    Task<List<ListNotificationUsersResponse>> ListUsers(ListNotificationUsersRequest request, CancellationToken ct = default);
}
