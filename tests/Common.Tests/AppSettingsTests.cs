using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using Common.Core.Models.AppSettings;
using Xunit;

namespace Common.Tests;

public class AppSettingsTests
{
    private const string Json = """
    {
      "VariableId": "42",
      "LinenStationAppSettings": {
        "Logging": { "LogLevel": { "Default": "Information", "Microsoft": "Warning", "Microsoft.Hosting.Lifetime": "Information" } },
        "AllowedHosts": "*",
        "AppSettings": {
          "DeviceType": "LinenStation", "TimeZone": "Australia/Sydney", "DeviceName": "Station 1",
          "LinenHubAuthSettings": { "RegionId": 2, "KioskId": 5, "ApiKey": "k" },
          "MoxaSettings": { "DoorTimeout": 30, "MoxaIp": "moxa.local" },
          "RfidSettings": { "RfMode": 4, "Antennas": [ { "PortNumber": 1, "PortName": "A", "TxPowerInDbm": 30.5, "IsEnabled": true } ] }
        }
      },
      "MultiSoilAppSettings": {
        "Loki": { "Client": "loki", "Grpc": { "Address": "loki:9095" } },
        "AppSettings": { "MQTTServer": "mqtt.local", "EventEpcCount": 12, "PortalId": 9 }
      }
    }
    """;

    private static List<ValidationResult> Validate(object settings)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(settings, new ValidationContext(settings), results, true);
        return results;
    }

    [Fact]
    public void EnvVariableBindsBothSectionsByTheirJsonNames()
    {
        var env = JsonSerializer.Deserialize<EnvVariable>(Json)!;

        var station = env.LinenStationAppSettings;
        Assert.Equal("Information", station.Logging.LogLevel.MicrosoftHostingLifetime);
        Assert.Equal(5, station.AppSettings.LinenHubAuthSettings.KioskId);
        Assert.Equal("moxa.local", station.AppSettings.MoxaSettings.MoxaIp);
        Assert.Equal(30.5, station.AppSettings.RfidSettings.Antennas.Single().TxPowerInDbm);
        Assert.Equal(0, station.AppSettings.MqttSettings.ProductLookupWaitTimeSeconds);

        var soil = env.MultiSoilAppSettings;
        Assert.Equal("mqtt.local", soil.AppSettings.MqttServer);
        Assert.Equal(12, soil.AppSettings.EventEpcCount);
        Assert.Equal("loki:9095", soil.Loki.Grpc.Address);
        Assert.Equal(string.Empty, soil.Loki.StaticLabels.JobName);
    }

    [Fact]
    public void AnnotationsRejectMissingValues()
    {
        var env = JsonSerializer.Deserialize<EnvVariable>(Json)!;
        Assert.Empty(Validate(env.LinenStationAppSettings));
        Assert.Equal(["AllowedHosts"], Validate(env.MultiSoilAppSettings).SelectMany(r => r.MemberNames));
        Assert.Equal(["RfMode"], Validate(new RfidSettings()).SelectMany(r => r.MemberNames));
    }
}
