/*
 * Carries the string id of the admin user whose password is reset; the client puts it into the
 * ResetPassword route.
 */
using System.Linq.Expressions;
using Common.Extensions;

namespace Common.Contracts.AdminUsers.ChangePassword;

public class ResetAdminUserPasswordRequest
{
    public string Id { get; set; }
}
