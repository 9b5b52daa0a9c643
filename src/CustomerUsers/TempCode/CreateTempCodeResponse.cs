/*
 * Generated temp code and its expiry, which is never null here.
 */
namespace Common.Contracts.CustomerUsers.TempCode;

public class CreateTempCodeResponse
{
    public string Code { get; set; }

    public DateTime ExpiryTime { get; set; }
}
