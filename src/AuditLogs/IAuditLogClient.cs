/*
 * Refit interface for the audit log endpoints, with each {req.id} placeholder filled from the Id
 * of the req argument. List returns a plain sequence rather than a paged response. Delete
 * completes without reading a response body.
 */
using Refit;

namespace Common.Contracts.AuditLogs;

using Common.Core.Models;

public interface IAuditLogClient
{
    [Get($"/auditlogs")]
    Task<IEnumerable<ListAuditLogResponse>> List(ListAuditLogRequest req,CancellationToken ct = default);
    [Get($"/auditlogs/{{req.id}}")]
    Task<GetAuditLogResponse> Get(GetAuditLogRequest req, CancellationToken ct = default);
    [Post($"/auditlogs")]
    Task<CreateAuditLogResponse>Create(CreateAuditLogRequest req, CancellationToken ct = default);
    [Delete($"/auditlogs/{{req.id}}")]
    Task Delete(DeleteAuditLogRequest req, CancellationToken ct = default);
    [Put($"/auditlogs/{{req.id}}")]
    Task<UpdateAuditLogResponse> Update(UpdateAuditLogResponse req, CancellationToken ct = default);
}
