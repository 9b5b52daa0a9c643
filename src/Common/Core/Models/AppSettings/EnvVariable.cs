/*
 * Links one VariableId to a LinenStationAppSettings and a MultiSoilAppSettings object.
 */
namespace Common.Core.Models.AppSettings;

public class EnvVariable
{
    public string VariableId { get; set; }
    public LinenStationAppSettings LinenStationAppSettings { get; set; }
    public MultiSoilAppSettings MultiSoilAppSettings { get; set; }
}
