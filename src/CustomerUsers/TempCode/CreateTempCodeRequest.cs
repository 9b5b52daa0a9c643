/*
 * Asks for a temp code for user Id, with an optional ExpiryTime.
 */
namespace Common.Contracts.CustomerUsers.TempCode;

public class CreateTempCodeRequest
{
    public int Id { get; set; }

    public DateTime? ExpiryTime { get; set; }
}
