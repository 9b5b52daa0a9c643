/*
 * Unit tests, needing no server, for the library's route and permission constants and for the
 * pre-billing line item's defaults and deconstruction.
 */
using Common.Extensions;
using Common.Models;
using Xunit;

namespace Common.Tests;

public class LibraryTests
{
    [Fact]
    public void RoutesBecomeServerTemplatesAndScopesNameTheirResource()
    {
        // ToApiRoute gives a template with a leading slash and a braced parameter placeholder.
        Assert.Equal("/customers/stock/{id}", Contracts.Customers.Routes.GetStock.ToApiRoute());
        Assert.Equal("/customers", Contracts.Customers.Routes.List.ToApiRoute());
        Assert.Equal("read:customers", Contracts.Customers.Permissions.Read);
        // The email contract's stock-write scope names the customers resource.
        Assert.Equal("write:customers", Contracts.Email.Permissions.WriteCustomerStock);
        Assert.Equal("read:role", Contracts.Auth.Roles.Permissions.Read);
    }

    [Fact]
    public void LineItemDefaultsToItsCodeAndQuantityAndDeconstructsToThree()
    {
        // Leaving out the third argument gives an empty Description, not null.
        var item = new PreBillingSummaryLineItem("TWL", 3);
        Assert.Equal("", item.Description);
        Assert.Equal("TWL", item.ProductExternalRef);
        Assert.Equal(3, item.ProductQuantity);

        // Deconstruction order is code, quantity, description, and a negative quantity is
        // accepted.
        var (code, quantity, description) = new PreBillingSummaryLineItem("SHT", -2, "Refund");
        Assert.Equal(("SHT", -2, "Refund"), (code, quantity, description));
    }
}
