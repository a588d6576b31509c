/*
 * Turns a raw SOAP result string and its infolog into either a stored result or a coded error.
 * First it copies the non-null infolog entries into the data's log list. It then checks in a fixed
 * order: a SQL code in the error text, then any error-type log, then a missing or blank result,
 * then a result that passes validation, then business-error wording, and last an unrecognized
 * result. Every error it builds is marked with OutcomeUnknown.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using D365Library.Models;

namespace D365Library.Operations;

internal static class D365ServiceResponseReader
{
    /// <summary>
    /// Overload for plain result strings: validation goes through
    /// D365ServiceResultValidator.IsResult, and the trimmed value is stored in data.Result.
    /// </summary>
    internal static D365OperationError? Read(
        bool hasResponse,
        string? result,
        Infolog? infolog,
        D365ServiceOperationData data,
        bool allowAcknowledgement = false,
        bool allowMultipleIds = false)
    {
        return Read(
            hasResponse,
            result,
            infolog,
            data,
            value => D365ServiceResultValidator.IsResult(value, allowAcknowledgement, allowMultipleIds),
            value => data.Result = value);
    }

    internal static D365OperationError? Read<TData>(
        bool hasResponse,
        string? result,
        Infolog? infolog,
        TData data,
        Func<string, bool> validateResult,
        Action<string> assignResult,
        string description = "operation",
        Func<string?, bool>? isBusinessError = null,
        string? sqlErrorMessage = null)
        where TData : D365OperationData
    {
        data.Logs = (infolog?.Entries ?? Array.Empty<InfologEntry>())
            .Where(x => x != null)
            .Select(x => new D365OperationLog { Type = x.Type.ToString(), Message = x.Message })
            .ToList();

        // Compares the string form of the entry type. Any error entry rejects the call, even when
        // a valid-looking result came back.
        var businessMessages = data.Logs.Where(x => x.Type == "Error").Select(x => x.Message).ToArray();
        var raw = GetRawMessage(result, infolog);
        var sqlCode = D365ErrorClassifier.SqlCode(raw);
        // SQL detection runs before the business-message check, so an infolog error that carries a
        // SQL code yields that code instead of 1002.
        if (sqlCode != 0)
            return Error(sqlCode, sqlErrorMessage ?? $"D365 rejected the {description} because of a SQL error.", raw);
        if (businessMessages.Length != 0)
            return Error(1002, $"D365 rejected the {description}.", raw);
        if (!hasResponse || string.IsNullOrWhiteSpace(result))
            return Error(1401, $"D365 returned no {description} result.", raw);
        if (validateResult(result.Trim()))
        {
            assignResult(result.Trim());
            return null;
        }
        // With no custom check, a result such as "Update failed" matches the word pattern and
        // gives 1002. A result such as "Done!" fails both the validator and the pattern, so it
        // gives 1402.
        if (isBusinessError?.Invoke(result) ?? Regex.IsMatch(result, @"\b(error|failed|failure|cannot|exception|false)\b", RegexOptions.IgnoreCase))
            return Error(1002, $"D365 rejected the {description}.", raw);
        return Error(1402, $"D365 returned an unrecognized {description} result.", raw);
    }

    /// <summary>
    /// Joins the infolog error messages and then the result, one per line, skipping blank ones. The
    /// text becomes OriginalMessage and is also the input to SQL code detection.
    /// </summary>
    internal static string GetRawMessage(string? result, Infolog? infolog)
    {
        return string.Join(Environment.NewLine, (infolog?.Entries ?? Array.Empty<InfologEntry>())
            .Where(x => x != null && x.Type == InfologType.Error)
            .Select(x => x.Message)
            .Concat(new[] { result! })
            .Where(x => !string.IsNullOrWhiteSpace(x)));
    }

    /// <summary>
    /// Every error is flagged with OutcomeUnknown, including errors for blank or unrecognized
    /// results.
    /// </summary>
    private static D365OperationError Error(int code, string message, string raw) =>
        new D365OperationError { Code = code, Message = message, OriginalMessage = raw, OutcomeUnknown = true };
}
