/*
 * Declares a broad synchronous surface of reads for sales, production, inventory, bill of
 * materials, route, work center and number sequence data. It also declares writes that create or
 * update sales orders, journals, journal lines and loss-time records. Every member takes
 * dataAreaId first to select the company. Reads return SOAP service-group record arrays or plain
 * strings, numbers and flags, and many writes report their outcome as a bool. Only the two sales
 * status reads are asynchronous and cancellable, and the last two members return library model
 * types rather than SOAP records.
 */
using D365Library.Models;
using D365.Models;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using D365.Soap;
using D365.Soap.PRINOVIO2D365ServiceGroup;

namespace D365Library.Managers
{
    public interface ITOneAppServiceManager
    {
        /// <summary>
        /// Returns a single string for one production id, unlike the array-returning reads below.
        /// </summary>
        string GetProdTable(string dataAreaId, string prodId);
        PRINOVIO2D365_SMMSALESUNIT[] GetListSalesUnit(string dataAreaId);
        bool DeleteSalesOrder(string dataAreaId, string salesId);
        bool UpdateSalesTableApp(string dataAreaId, string salesId, string accountNum);
        /// <summary>
        /// The finished-goods price is typed as long, so only whole-number prices fit this
        /// signature.
        /// </summary>
        bool UpdateSalesLineApp(string dataAreaId, string salesId, string finishGoodsCode, long finshGoodsPrice, string itemTag);
        bool UpdateSalesOrderApp(string dataAreaId, string salesId, string oldSaleId);
        bool UpdateCustAccountSalesOrder(string dataAreaId, string salesId, string custAccount);
        /// <summary>
        /// Both status reads accept a CancellationToken that defaults to none, so callers may omit
        /// it; they are the only awaitable members here.
        /// </summary>
        Task<DocumentStatus> GetSaleDocumentStatusAsync(string dataAreaId, string salesId, CancellationToken cancellationToken = default);

        Task<SalesStatus> GetSalesOrderStatusAsync(string dataAreaId, string salesId,
            CancellationToken cancellationToken = default);
        /// <summary>
        /// Takes the sales ids as one string rather than an array; this signature does not fix the
        /// separator expected inside it.
        /// </summary>
        PRINOVIO2D365_SalesTable[] GetSalesOrderStatusList(string dataAreaId, string listSalesId);
        string GetDimensionOfItemInSaleLineApp(string dataAreaId, string salesId, string itemId);
        PRINOVIO2D365_AXSMO[] GetSaleOrderSMO(string dataAreaId, string salesId);
        PRINOVIO2D365_InventDim[] GetNVENTDIMIDCount(string dataAreaId, string itemId);
        string GetItemUnit(string dataAreaId, string itemId);
        string GetBomId(string dataAreaId, string itemId);
        PRINOVIO2D365_INVENTJOURNALNAME[] GetInventJournalName(string dataAreaId);
        PRINOVIO2D365_INVENTTABLEMODULE[] GetAllUnitItem(string dataAreaId, string itemId);
        string GetInventDimIdFromSiteWareLocation(string dataAreaId, string inventSiteId, string inventLocationId, string wMSLocationId);
        PRINOVIO2D365_InventTable[] GetItemForMovementApp(string dataAreaId);
        PRINOVIO2D365_INVENTLOCATION[] GetListWareHouse(string dataAreaId);
        PRINOVIO2D365_WMSLOCATION[] GetListLocation(string dataAreaId);
        /// <summary>
        /// GetNumberFormat and UpdateNextRecApp both key on a numeric data type id; the update
        /// returns an int rather than a flag.
        /// </summary>
        string GetNumberFormat(string dataAreaId, int dataTypeId);

        int UpdateNextRecApp(string dataAreaId, int dataTypeId);

        /// <summary>
        /// The header and line creators take identical parameters, including an existing journalId,
        /// and each returns a string.
        /// </summary>
        string CreateMovementJournal(string dataAreaId, PRINOVIO2D365_INVENTJOURNALNAME paramJournal, PRINOVIO2D365_CUSTTABLE paramCust, string poNo, string remark, string journalId);
        string CreateMovementJournalLine(string dataAreaId, PRINOVIO2D365_INVENTJOURNALNAME paramJournal, PRINOVIO2D365_CUSTTABLE paramCust, string poNo, string remark, string journalId);

        string CreateProductionJournal(string dataAreaId, string journalNameId, string prodId, string userName, string journalId);
        /// <summary>
        /// Returns nothing, so the caller gets no result value from this update.
        /// </summary>
        void UpdateProdBom(string dataAreaId, PRINOVIO2D365_BOMARR listBomArr, string prodId);

        bool UpdateProdTable(string dataAreaId, PRINOVIO2D365_ProdTable prodtables);

        bool UpdateCancelProductionOrder(string dataAreaId, string prodId);
        bool UpdateCancelSSO(string dataAreaId, string salesorder);

        /// <summary>
        /// Quantity is a decimal here, while GetDigitalProdRoute takes a long and ItemConverted
        /// takes an int.
        /// </summary>
        PRINOVIO2D365_ProdJournalRoute[] GetProdRoute(string dataAreaId, string prodId, decimal qty);
        PRINOVIO2D365_ProdJournalRoute[] GetProdutionJob(string dataAreaId, string prodId);
        PRINOVIO2D365_ProdJournalRoute[] GetJournalRecord(string dataAreaId, string journalType, string prodId);
        string GetExistProductionJournal(string dataAreaId, int journalType, string prodId);
        PRINOVIO2D365_ProdJournalRoute[] GetProductionJournalNoPost(string dataAreaId, string wrkctrId);
        PRINOVIO2D365_AXProdDetail[] GetOffsetProductionOrder(string dataAreaId);
        PRINOVIO2D365_AXProdDetail[] GetvRemark(string dataAreaId, string saleId);
        PRINOVIO2D365_AXProdDetail[] GetOffsetProductionOrder2(string dataAreaId);

        PRINOVIO2D365_WRKCTRTABLE[] GetCategoryWorkCenter(string dataAreaId, string wrkctrId);
        PRINOVIO2D365_WRKCTRTABLE[] GetCategoryWorkCenterGroup(string dataAreaId, string wrkctrId);
        /// <summary>
        /// The three journal line writers here each take a single route record and return a bool,
        /// as does the AllDigital variant further down.
        /// </summary>
        bool CreateProductionJournalLineToLong(string dataAreaId, PRINOVIO2D365_ProdJournalRoute prodJournalRoutes);
        bool CreateProductionJournalLine(string dataAreaId, PRINOVIO2D365_ProdJournalRoute prodJournalRoutes);
        bool UpdateProductionJournalLine(string dataAreaId, PRINOVIO2D365_ProdJournalRoute prodJournalRoutes);
        /// <summary>
        /// Unlike UpdateProductionJournalLine, this update takes the journal id, the line number,
        /// the time values and the good quantity as separate long arguments.
        /// </summary>
        bool UpdateProductionJournalLine2(string dataAreaId, string journalId, long linenum, long totime, long hour, long goodQty);
        /// <summary>
        /// Line numbers are decimals in the loss-time calls but long or int in other journal-line
        /// calls, so callers may need to convert between them.
        /// </summary>
        bool UpdateProdLossTime(string dataAreaId, PRINOVIO2D365_BPCPRODLOSSTIME bpcProdLossTimes, string journalId, decimal lineNum);
        bool UpdateProdLossTimeSJ(string dataAreaId, string journalId, decimal lineNum, int totime);
        /// <summary>
        /// Takes production ids as a single string, as GetDigitalProdRoute does with prodIds.
        /// </summary>
        bool UpdateJobId(string dataAreaId, string prodIds);

        bool CreateProdLossTime(string dataAreaId, PRINOVIO2D365_BPCPRODLOSSTIME bpcProdLossTimes, string journalIds, decimal lineNums);
        PRINOVIO2D365_ProdTable[] GetProductionOrderForHybridApp(string dataAreaId, string salesId);

        /// <summary>
        /// Takes one time-table record and returns an array of the same record type.
        /// </summary>
        PRINOVIO2D365_WORKCENTERTIMETABLE[] GetWorkCenterBreakTime(string dataAreaId, PRINOVIO2D365_WORKCENTERTIMETABLE timeTables);
        decimal GetWorkCenterHourPrice(string dataAreaId, string categoryId);
        PRINOVIO2D365_BOM[] GetBomLineTOne(string dataAreaId, string bomId);
        PRINOVIO2D365_BOM[] GetBom(string dataAreaId, string itemId);
        string GetRouteId(string dataAreaId, string itemId);
        PRINOVIO2D365_BOM[] GetBomLineWH(string dataAreaId, string bomId);
        Vallemex_svcls_ProdRoute[] GetRouteFromProdId(string dataAreaId, string prodId);
        PRINOVIO2D365_BOM[] GetProdBomLineApp(string dataAreaId, string prodId);
        PRINOVIO2D365_DIGITALPRODJOURNALROUTE[] GetDigitalProdRoute(string dataAreaId, string prodIds, long qty);
        
        bool CreateProductionJournalLineAllDigital(string dataAreaId, PRINOVIO2D365_ProdJournalRoute prodJournalRoutes);
        bool CreateProdLossTimeAllDigital(string dataAreaId, PRINOVIO2D365_BPCPRODLOSSTIME bpcProdLossTimes);
        /// <summary>
        /// Record ids are decimal here but long in GetProdLosses and GetJournalRecId.
        /// </summary>
        decimal GetRecIdProdLossDigital(string dataAreaId, decimal prodjournalRouteId);

        string GetWRKCTRID(string dataAreaId);
        PRINOVIO2D365_PropertyJournal[] GetHouseJournal(string dataAreaId, string journalId, string prodId, decimal lineNum);
        PRINOVIO2D365_AXWRKCTRIDDigital[] GetWRKCTRIDDigital(string dataAreaId);
        PRINOVIO2D365_AXWRKCTRIDDigital[] GetWRKCTRIDDigital2(string dataAreaId);
        PRINOVIO2D365_BPCPRODLOSSTABLE[] GetProdLossCause(string dataAreaId);
        PRINOVIO2D365_BPCPRODLOSSTIME[] GetProdLosses(string dataAreaId, long prodJournalRouteRecId);
        string GetNumberSequenceApp(string dataAreaId, int dataTypeId);
        /// <summary>
        /// Returns number sequence records for a data type id and a sequence string; the
        /// neighbouring UpdatePreviousRecApp, like UpdateNextRecApp, returns an int for the same
        /// kind of id.
        /// </summary>
        PRINOVIO2D365_NUMBERSEQUENCETABLE[] GenerateAnyIdApp(string dataAreaId, int dataTypeId, string paramNumberSequence);
        int UpdatePreviousRecApp(string dataAreaId, int dataTypeId);
        string GetAIFExceptionMsgApp(string dataAreaId, string username);
        PRINOVIO2D365_SYSEXCEPTIONTABLE[] GetAIFExceptionApp(string dataAreaId);
        string GetJournalRecordDigital(string dataAreaId, string journalType, long lineNum, string prodId);
        /// <summary>
        /// Takes an int quantity and returns the converted value as a long.
        /// </summary>
        long ItemConverted(string dataAreaId, string itemId, int qty);

        /// <summary>
        /// IsJobPosted, GetJournalLine, GetMaxLinenum and GetJournalRecId address a journal by id,
        /// and GetJournalLine and GetJournalRecId also take an int line number.
        /// </summary>
        bool IsJobPosted(string dataAreaId, string journalid);
        PRINOVIO2D365_ProdJournalRoute[] GetJournalLine(string dataAreaId, string journalid, int linenum);
        int GetMaxLinenum(string dataAreaId, string journalid);
        /// <summary>
        /// Takes the journal type as an int, as GetExistProductionJournal does, whereas
        /// GetJournalRecord and GetJournalRecordDigital take it as a string.
        /// </summary>
        string DoesJournalExist(string dataAreaId, int journalType, string prodId);
        string GetLossName_TH(string dataAreaId, string lossCode);
        string GetPRODROUTEJOB(string dataAreaId, string machineId);
        long GetJournalRecId(string dataAreaId, string journalId, int linenum);
        string GenerateJournalId(string dataAreaId, string journalId);
        bool CreateFullProdLossTime(string dataAreaId, PRINOVIO2D365_BPCPRODLOSSTIME param);
        int GetWrkCtrType(string dataAreaId, string wrkctrId);

        string GetPRODROUTEJOB2(string dataAreaId, string prodId, string wrkCtrGroupIds, string wrkCtrGroup);

        /// <summary>
        /// Sends an array of sales table entities in one call and returns a string.
        /// </summary>
        string UpdateSaleTablesRemark(string dataAreaId, PRINOVIO2D365_AxdEntity_SalesTable[] salesTable);

        /// <summary>
        /// Packing list ids are passed as one string, not as an array.
        /// </summary>
        string PostInvoicebyMultiPacking(string dataAreaId, string packinglists);

        decimal CustCreditAvailable(string dataAreaId, string custAccount);
        /// <summary>
        /// attribute defaults to "Department" when the caller leaves it out.
        /// </summary>
        SaleslineDimension GetSaleslineDimension(string dataAreaId, string salesId, string itemId, string attribute = "Department");
        /// <summary>
        /// The creation-date range is optional and both of its bounds default to null, while the
        /// start and end dates are required.
        /// </summary>
        List<TaxInvoice> GetTaxInvoices(string dataAreaId, DateTime dateStart, DateTime dateEnd, DateTime? dateCreateStart = null, DateTime? dateCreateEnd = null);
    }
}
