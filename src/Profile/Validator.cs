/*
 * Checks a mobile number and returns an error message, or null when the number passes.
 */
namespace Common.Contracts.Profile;

using System.Text.RegularExpressions;

public class Validator
{
    public static string? ValidateMobile(string mobile)
    {
        if (string.IsNullOrEmpty(mobile))
        {
            return "Mobile number is required.";
        }

        // Allows digits only, so "12 34" fails on its space while "1234" passes.
        if (!Regex.IsMatch(mobile, @"^[0-9]+$"))
        {
            return "Mobile number must contain only numbers.";
        }

        return null; // Return null if validation passes
    }
}
