/*
 * Checks a mobile number string and returns an error message, or null when the number passes.
 */
using System.Text.RegularExpressions;

namespace Common.Contracts.CustomerUsers;

public class Validator
{
    public static string? ValidateMobile(string mobile)
    {
        if (string.IsNullOrEmpty(mobile))
        {
            return "Mobile number is required.";
        }

        // For example, "0712" passes, while "07 12" fails on the space.
        if (!Regex.IsMatch(mobile, @"^[0-9]+$"))
        {
            return "Mobile number must contain only numbers.";
        }

        return null; // No validation error
    }
}
