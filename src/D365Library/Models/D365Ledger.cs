/*
 * Describes one ledger journal line, which AutoMapperProfile maps by name to the SOAP ledger list
 * type. The constructors set either an account type with its value or an account type with a
 * dimension header and value.
 */
using System;
using D365.Soap.Vallemex_EmpeoServiceGroup;

namespace D365Library.Models;

public class D365Ledger
{
    public LedgerJournalACType AccountType { get; set; }
    public string AccountTypeValue { get; set; } = null!;
    public decimal Amount { get; set; }
    public DebitCredit DebitCredit { get; set; }
    public string Description { get; set; } = null!;
    public string JournalName { get; set; } = null!;
    public string LedgerDimensionHeader { get; set; } = null!;
    public string LedgerDimensionValue { get; set; } = null!;
    public string LineDescription { get; set; } = null!;
    public DateTime TransDate { get; set; }

    public D365Ledger() { }
    /// <summary>
    /// Sets only the account type and value; the dimension header and value stay null.
    /// </summary>
    public D365Ledger(LedgerJournalACType accountType, string accountTypeValue)
    {
        AccountType = accountType;
        AccountTypeValue = accountTypeValue;
    }
    /// <summary>
    /// Leaves AccountTypeValue null; only the dimension pair identifies the account.
    /// </summary>
    public D365Ledger(LedgerJournalACType accountType, string ledgerDimensionHeader, string ledgerDimensionValue)
    {
        AccountType = accountType;
        LedgerDimensionHeader = ledgerDimensionHeader;
        LedgerDimensionValue = ledgerDimensionValue;
    }
}
