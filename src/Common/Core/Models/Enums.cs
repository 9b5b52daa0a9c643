/*
 * Shared enums with explicit numbers, so reordering members cannot change their integers; gaps
 * such as AuditCode 3 to 6 and 10 leave those integers undefined, and EventType.All sits at -1.
 */
namespace Common.Core.Models;

public enum AuditCode
{
    All = 0,
    Log = 1,
    Status = 2,
    Portal = 7,
    Customer = 8,
    Staff = 9,
    Camera = 11,
    Door = 12,
    Keypad = 13,
    Reader = 14,
}

public enum DeviceCode
{
    None = 0,
    State = 1,
    Soil = 2,
    Customer = 3,
    Pickup = 4,
    Foyer = 5,
    Config = 6
}

/// <summary>
/// No member is 0, so default(DeviceType) names no member.
/// </summary>
public enum DeviceType
{
    MobileLinenHub = 1,
    FixedLinenHub = 2,
    MultiSoil = 3,
    LinenStation = 4,
}

public enum EventType
{
    All = -1,
    Inventory = 0,
    Pickup = 1,
    Return = 2,
    Adjust = 3,
}

public enum LogSeverity
{
    ErrorsAndWarnings = 1,
    Medium = 2,
    Verbose = 3
}

public enum NotificationType
{
    Customer = 0,
    Admin = 1
}

public enum PreBillingSummaryStatus
{
    Pending = 0,
    Approved = 1,
    Void = 2
}
