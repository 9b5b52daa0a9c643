/*
 * Requires a non-empty Sku and Description on a CreateProductRequest, and exposes a check of a
 * single property by name.
 */
using FluentValidation;

namespace Common.Contracts.Products
{
    public class CreateProductValidator : AbstractValidator<CreateProductRequest>
    {
        public CreateProductValidator()
        {
            RuleFor(x => x.Sku).NotEmpty().WithMessage("A product code code is required!");
            RuleFor(x => x.Description).NotEmpty().WithMessage("A description is required!");
        }

        /// <summary>
        /// Validates only propertyName on the model cast to CreateProductRequest, and the cast
        /// throws for any other type. For example, an empty Sku checked as "Sku" yields its one
        /// message, while a valid field yields an empty array.
        /// </summary>
        public Func<object, string, Task<IEnumerable<string>>> ValidateValue => async (model, propertyName) =>
        {
            var result = await ValidateAsync(ValidationContext<CreateProductRequest>.CreateWithOptions((CreateProductRequest)model, x => x.IncludeProperties(propertyName)));
            if (result.IsValid)
                return Array.Empty<string>();
            return result.Errors.Select(e => e.ErrorMessage);
        };
    }
}
