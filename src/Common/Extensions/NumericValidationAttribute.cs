/*
 * Accepts null, and otherwise only values whose ToString is one or more ASCII digits; a sign,
 * decimal point or empty string fails.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Common.Extensions;

public class NumericValidationAttribute : ValidationAttribute
{
    public override bool IsValid(object value)
    {
        if (value != null)
        {
            var valueString = value.ToString();
            var regex = new Regex("^[0-9]+$");
            if (!regex.IsMatch(valueString ?? string.Empty))
            {
                return false;
            }
        }

        return true;
    }
}
