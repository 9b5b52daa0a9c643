/*
 * Carries the string identifier returned when an adjustment is created; it defaults to empty
 * rather than null.
 */
namespace Common.Contracts.Adjustments;

public class CreateAdjustmentResponse
{
    public string Id { get; set; } = string.Empty;
}
