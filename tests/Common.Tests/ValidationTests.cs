/*
 * Checks request validators and validation attributes. It covers the messages from the customer
 * and product validators, the ValidateValue helper that returns messages for one named property,
 * the mobile number rule shared by three contracts, and data-annotation attributes run through the
 * standard Validator.
 */
using System.ComponentModel.DataAnnotations;
using Common.Contracts.AdminUsers;
using Common.Contracts.Customers;
using Common.Contracts.Products;
using Common.Extensions;
using Xunit;

namespace Common.Tests;

public class ValidationTests
{
    private static CreateCustomerRequest ValidCustomer() => new()
    {
        Company = "Acme Linen", CustomerCode = "ACME", RegionId = 1, Email = "ops@acme.test"
    };

    [Fact]
    public async Task CustomerValidatorChecksEachRuleAndOneFieldAtATime()
    {
        var validator = new CreateCustomerRequestValidator();
        Assert.True(validator.Validate(ValidCustomer()).IsValid);

        // Company is one character under the five-character minimum, code and region are missing,
        // and the email is malformed, so four rules fail together.
        var bad = new CreateCustomerRequest { Company = "Acme", Email = "not-an-email" };
        var messages = validator.Validate(bad).Errors.Select(e => e.ErrorMessage).ToList();
        Assert.Contains("Must be at least 5 characters long!", messages);
        Assert.Contains("A company code is required!", messages);
        Assert.Contains("A region is required!", messages);
        Assert.Contains("Must be a valid email address!", messages);

        // ValidateValue returns only the named property's messages, so the other failures are left
        // out.
        Assert.Equal(["Must be a valid email address!"], await validator.ValidateValue(bad, nameof(CreateCustomerRequest.Email)));
        Assert.Empty(await validator.ValidateValue(ValidCustomer(), nameof(CreateCustomerRequest.Company)));
    }

    [Fact]
    public async Task ProductValidatorRejectsBlankCodeAndDescription()
    {
        var validator = new CreateProductValidator();
        // A lone space counts as a blank code, so both fields fail.
        var bad = new CreateProductRequest { Sku = " ", Description = "" };
        Assert.Equal(2, validator.Validate(bad).Errors.Count);
        // Only the Sku message comes back for Sku, compared word for word.
        Assert.Equal(["A product code code is required!"], await validator.ValidateValue(bad, nameof(CreateProductRequest.Sku)));
        Assert.Empty(await validator.ValidateValue(new CreateProductRequest { Sku = "TWL", Description = "Towel" }, nameof(CreateProductRequest.Sku)));
    }

    [Fact]
    public void EveryValidateMobileAcceptsDigitsOnly()
    {
        // The three contracts' mobile checks must agree: null on success, an error text on
        // failure.
        Func<string, string?>[] checks =
        [
            Contracts.AdminUsers.Validator.ValidateMobile,
            Contracts.CustomerUsers.Validator.ValidateMobile,
            Contracts.Profile.Validator.ValidateMobile,
        ];
        foreach (var check in checks)
        {
            Assert.Null(check("0412345678"));
            Assert.Equal("Mobile number is required.", check(""));
            // The plus sign and the space are not digits.
            Assert.Equal("Mobile number must contain only numbers.", check("+61 412"));
        }
    }

    [Fact]
    public void NumericValidationPassesNullAndDigitsOnly()
    {
        var attribute = new NumericValidationAttribute();
        // Null passes. A minus sign is not a digit, and an empty string also fails.
        Assert.True(attribute.IsValid(null!));
        Assert.False(attribute.IsValid("-5"));
        Assert.False(attribute.IsValid(""));
    }

    [Fact]
    public void EnsureOneElementNeedsANonEmptyList()
    {
        var attribute = new EnsureOneElementAttribute();
        Assert.True(attribute.IsValid(new List<int> { 1 }));
        Assert.False(attribute.IsValid(new List<int>()));
        // Null fails just like an empty list.
        Assert.False(attribute.IsValid(null!));
    }

    [Fact]
    public void RequiredAttributesRejectMissingFields()
    {
        var request = new CreateAdminUserRequest { FirstName = "Ann", Mobile = "04 12" };
        var results = new List<ValidationResult>();
        // The last argument makes the standard Validator check every attribute on every property,
        // not only Required ones, so the mobile format rule runs too.
        Assert.False(System.ComponentModel.DataAnnotations.Validator.TryValidateObject(request, new ValidationContext(request), results, true));
        // The messages arrive in this order. "04 12" fails on its space, and FirstName is present,
        // so it gives no message.
        Assert.Equal(
            ["Enabled required", "Last name required", "Customer Id required", "The field Mobile is invalid."],
            results.Select(r => r.ErrorMessage));
    }
}
