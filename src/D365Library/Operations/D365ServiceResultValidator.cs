/*
 * Decides whether a service result looks like a returned id. It can also accept acknowledgement
 * words, or a list of ids separated by commas or semicolons.
 */
using System.Text.RegularExpressions;

namespace D365Library.Operations;

internal static class D365ServiceResultValidator
{
    internal static bool IsIdentifier(string? value)
    {
        // For example, "SO-001" passes, while "OK", "-12" and "a b" fail: reserved word,
        // non-alphanumeric first character, and a space.
        return !string.IsNullOrWhiteSpace(value)
            && Regex.IsMatch(value, @"^[A-Za-z0-9][A-Za-z0-9._/-]*$")
            && !Regex.IsMatch(value, @"^(true|false|ok|error|null|failed|failure|cannot|exception|success)$", RegexOptions.IgnoreCase);
    }

    internal static bool IsResult(string? result, bool allowAcknowledgement, bool allowMultipleIds)
    {
        if (string.IsNullOrWhiteSpace(result))
            return false;
        // With multiple ids allowed, "SO1,,SO2" fails because the empty piece between the commas
        // is not an identifier.
        return (allowMultipleIds ? result.Split(',', ';') : new[] { result })
            .All(value => IsIdentifier(value.Trim()) || (allowAcknowledgement && Regex.IsMatch(value.Trim(), @"^(true|ok|success)$", RegexOptions.IgnoreCase)));
    }
}
