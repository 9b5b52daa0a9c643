/*
 * FluentValidation rules for CreateCustomerRequest, plus a per-property hook that a form field can
 * call with the model and a property name to get only that property's messages.
 */
using FluentValidation;
using System.Threading.Tasks;

namespace Common.Contracts.Customers;

public class CreateCustomerRequestValidator : AbstractValidator<CreateCustomerRequest>
{
    public Func<object, string, Task<IEnumerable<string>>> ValidateValue => async (model, propertyName) =>
    {
        // IncludeProperties limits the run to the rules for propertyName; the cast throws
        // InvalidCastException if model is another type.
        var result = await ValidateAsync(ValidationContext<CreateCustomerRequest>.CreateWithOptions((CreateCustomerRequest)model, x => x.IncludeProperties(propertyName)));
        if (result.IsValid)
            return Array.Empty<string>();
        return result.Errors.Select(e => e.ErrorMessage);
    };

    public CreateCustomerRequestValidator()
    {
        // "Acme" has four characters, so it passes NotEmpty but fails MinimumLength(5).
        RuleFor(x => x.Company)
            .NotEmpty().WithMessage("A company name is required!")
            .MinimumLength(5).WithMessage("Must be at least 5 characters long!");

        RuleFor(x => x.CustomerCode)
            .NotEmpty().WithMessage("A company code is required!");

        // A RegionId of 0, the int default, counts as empty and fails.
        RuleFor(x => x.RegionId)
            .NotEmpty().WithMessage("A region is required!");

        RuleFor(x => x.Email)
            .NotEmpty().WithMessage("An email is required!")
            .EmailAddress().WithMessage("Must be a valid email address!");
    }
}
