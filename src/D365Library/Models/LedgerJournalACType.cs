/*
 * Members carry fixed integers, so casts keep them. For example, (LedgerJournalACType)5 is
 * FixedAssets, while 4 casts to an unnamed value.
 */
namespace D365Library.Models
{
    public enum LedgerJournalACType
    {
        Ledger = 0,
        Cust = 1,
        Vend = 2,
        Project = 3,
        FixedAssets = 5,
        Bank = 6,
        FixedAssets_RU = 12,
        Employee_RU = 13,
        RDeferrals = 14,
        RCash = 15,
    }
}
