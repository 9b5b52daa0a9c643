/*
 * Unit tests for the portal status model, covering reading a status payload by its JSON property
 * names, the ready flags and captions, and the IsOkay freshness check.
 */
using System.Text.Json;
using Common.Core.Models;
using Common.Extensions;
using Xunit;

namespace Common.Tests;

public class StatusTests
{
    [Fact]
    public void PortalStatusPayloadReadsByItsJsonNames()
    {
        const string json = """
        {
          "portalStatus": { "statusTime": "2024-03-05T14:07:09", "portalStateCode": 3, "portalState": "Ready", "customerId": 7 },
          "doorStatus": [ { "name": "Front" }, { "name": "Rear" } ],
          "readerStatus": [ { "respCode": 200, "impinj": { } } ],
          "kioskStatus": { "itemCount": 4, "customerName": "Acme" }
        }
        """;
        // Default options match names case-sensitively, so this works only if the model declares
        // these camelCase names.
        var status = JsonSerializer.Deserialize<PortalStatus>(json)!;

        Assert.Equal(3, status.GeneralStatus.PortalStateCode);
        Assert.Equal(7, status.GeneralStatus.CustomerId);
        Assert.Equal(["Front", "Rear"], status.DoorStatus.Select(d => d.Name));
        // keypadStatus is absent from the payload, yet the property is an empty collection, not
        // null.
        Assert.Empty(status.KeypadStatus);
        Assert.Equal(200, status.ReaderStatus[0].RespCode);
        Assert.Equal("Acme", status.KioskStatus.CustomerName);
        // The general status, in state Ready, counts as ready; the kiosk, which has no state, does
        // not.
        Assert.True(status.GeneralStatus.IsStatusReady);
        Assert.False(status.KioskStatus.IsStatusReady);
        // Captions give day/month/year with seconds, and hours:minutes.
        Assert.Equal("05/03/2024 14:07:09", status.GeneralStatus.StatusDateCaption);
        Assert.Equal("14:07", status.GeneralStatus.StatusTimeCaption);
    }

    [Fact]
    public void IsOkayNeedsARecentReportAndANonZeroState()
    {
        // Five minutes old with a non-zero state passes, two hours old fails, a zero state fails
        // even when current, and IsOkay, as an extension, returns false on null.
        Assert.True(new GeneralStatus { StatusTime = DateTime.Now.AddMinutes(-5), PortalStateCode = 1 }.IsOkay());
        Assert.False(new GeneralStatus { StatusTime = DateTime.Now.AddHours(-2), PortalStateCode = 1 }.IsOkay());
        Assert.False(new GeneralStatus { StatusTime = DateTime.Now, PortalStateCode = 0 }.IsOkay());
        Assert.False(((GeneralStatus?)null).IsOkay());
    }
}
