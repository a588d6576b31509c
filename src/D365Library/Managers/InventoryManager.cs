/*
 * Wraps the inventory SOAP client. Each method packs its arguments into the request object for its
 * operation, sends it synchronously through the client exposed by the shared SOAP base class, and
 * returns the response's result string without checking it.
 */
using AutoMapper;
using D365.Auth;
using D365.Soap.PRINOVIO2D365ServiceGroup;

namespace D365Library.Managers
{
    internal class InventoryManager : SoapManagerBase<Vallemex_clsInventoryService, Vallemex_clsInventoryServiceClient>, IInventoryManager
    {
        public InventoryManager(Vallemex_clsInventoryServiceClient client, ClientConfiguration clientConfiguration, IMapper mapper) : base(client, clientConfiguration, mapper)
        {
        }

        /// <summary>
        /// Journal headers and lines travel in one request; isPost is sent as given and defaults to
        /// Yes when the caller omits it.
        /// </summary>
        public string CreateMovementInventory(string dataAreaId, Vallemex_SVcls_InventJournalTable[] journalTables, Vallemex_SVcls_InventJournalTrans[] journalTrans, NoYes isPost = NoYes.Yes)
        {
            var result = this.Client.CreateMovementInventory(new CreateMovementInventory()
            {
                dataAreaId = dataAreaId,
                List_JournalTable = journalTables,
                List_JournalTrans = journalTrans,
                IsPost = isPost
            });
            return result.result;
        }
        /// <summary>
        /// Has the same inputs as CreateMovementInventory but calls the BOM-journal operation,
        /// whose request type uses different field names.
        /// </summary>
        public string CreateJournalBOM(string dataAreaId, Vallemex_SVcls_InventJournalTable[] journalTables, Vallemex_SVcls_InventJournalTrans[] journalTrans, NoYes isPost = NoYes.Yes)
        {
            var result = this.Client.CreateJournalBOM(new CreateJournalBOM()
            {
                DataareaId = dataAreaId,
                List_Table = journalTables,
                List_Line = journalTrans,
                IsPost = isPost
            });
            return result.result;
        }



        /// <summary>
        /// Sends one item with its inventory dimension values and returns the service's result
        /// string unchanged.
        /// </summary>
        public string findOrCreateInventDimId_DefaultItem(string dataAreaId, string itemId, Vallemex_SVcls_InventDim[] inventDims)
        {
            var result = this.Client.findOrCreateInventDimId_DefaultItem(new findOrCreateInventDimId_DefaultItem()
            {
                DataareaId = dataAreaId,
                _ItemId = itemId,
                _ListInventDim = inventDims,
            });
            return result.result;
        }
    }
}
