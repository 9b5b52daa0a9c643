/*
 * Validates that a value is a non-empty IList; null and non-list values fail.
 */
using System.Collections;
using System.ComponentModel.DataAnnotations;

namespace Common.Extensions;

public class EnsureOneElementAttribute : ValidationAttribute
{
    public override bool IsValid(object value)
    {
        return value is IList list && list.Count > 0;
    }
}
