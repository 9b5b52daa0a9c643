using Common.Core.Models;

namespace Common.Extensions;

public static class PortalExtensions
{
    /// <summary>
    /// A portal is online only when it reported within the last hour and its state code is
    /// non-zero.
    /// </summary>
    public static bool IsOkay(this GeneralStatus? status)
    {
        //get duration of portal since last poll/init
        var today = DateTime.Now;
        var statusTime = status?.StatusTime;
        // A null status or a missing status time is treated as offline.
        if (statusTime == null)
        {
            return false;
        }

        // Uses local time, so StatusTime must be local too or the hour window shifts by the zone
        // offset.
        var durationSinceLastStatus = today - statusTime;
        //When the API has no contact with a portal for over an 1 hour it flags the portal as being offline
        if (durationSinceLastStatus?.TotalHours > 1)
        {
            return false;
        }

        return status?.PortalStateCode != 0;
    }
}
