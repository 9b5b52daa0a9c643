/*
 * Names the customer user whose password resets; the string Id starts non-null.
 */
namespace Common.Contracts.CustomerUsers.ResetPassword;

public class ResetPasswordRequest
{
    public string Id { get; set; } = "";
}
