/*
 * Builds the audit log scope strings read:auditlogs and write:auditlogs from one shared suffix.
 */
namespace Common.Contracts.AuditLogs;

public static class Permissions
{
    const string _suffix = "auditlogs";
    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";

}
