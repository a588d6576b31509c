/*
 * Declares synchronous inventory journal calls built on the SOAP service-group record types. Both
 * journal creators take header and line arrays and return a string, and they post by default
 * because isPost defaults to NoYes.Yes. The third member returns a dimension id for one item.
 */
using D365.Soap.PRINOVIO2D365ServiceGroup;

namespace D365Library.Managers
{
    public interface IInventoryManager
    {
        string CreateMovementInventory(string dataAreaId, Vallemex_SVcls_InventJournalTable[] journalTables, Vallemex_SVcls_InventJournalTrans[] journalTrans, NoYes isPost = NoYes.Yes);
        string CreateJournalBOM(string dataAreaId, Vallemex_SVcls_InventJournalTable[] journalTables, Vallemex_SVcls_InventJournalTrans[] journalTrans, NoYes isPost = NoYes.Yes);
        string findOrCreateInventDimId_DefaultItem(string dataAreaId, string itemId, Vallemex_SVcls_InventDim[] inventDims);
    }
}
