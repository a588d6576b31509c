/*
 * Declares warehouse and sales-document operations. It covers creating and updating sales orders
 * and lines, and posting picking lists, packing slips and invoices. It also covers querying
 * invoice, picking, packing, movement and transport data by number range or a single tr string,
 * and reading customers, items, locations, units, addresses and number sequences. Nearly every
 * member takes dataAreaId first; AxQueryByPacking and GetBranchNo are the exceptions. Several
 * members come as variants whose names carry an uppercase prefix or suffix while keeping the same
 * parameters.
 */
using D365.Soap.PRINOVIO2D365ServiceGroup;
using D365Library.Models;
using System;

namespace D365Library.Managers
{
    public interface IWarehourseMgrServiceManager
    {
        string GetCompany(string dataAreaId, string pickingId);
        /// <summary>
        /// Header rows and line rows arrive as two arrays in one call. user defaults to an empty
        /// string.
        /// </summary>
        ApiResponse<CreateSalesOrderData> CreateSalesOrder(string dataAreaId, PRINOVIO2D365_AxdEntity_SalesTable[] salesTable, PRINOVIO2D365_AxdEntity_SalesLine[] salesLine, string user = "");

        /// <summary>
        /// CreateSalesLine_Vallemex and UpdateSalesLine_Price share one parameter list and return
        /// nothing.
        /// </summary>
        void CreateSalesLine_Vallemex(string dataAreaId, string salesId, PRINOVIO2D365_AxdEntity_SalesLine[] salesLine);

        void UpdateSalesLine_Price(string dataAreaId, string salesId, PRINOVIO2D365_AxdEntity_SalesLine[] salesLine);

        string UpdateSalesOrder(string dataAreaId, PRINOVIO2D365_AxdEntity_SalesTable[] salesTable);

        string PostPickinglist(string dataAreaId, string salesId, string bpcPrintSales);

        /// <summary>
        /// PostPackingSlip and PostInvoice return ApiResponse&lt;D365ServiceOperationData&gt;,
        /// while PostPickinglist returns a plain string. PostInvoice and GetInvoiceId are both
        /// keyed by a packing slip id.
        /// </summary>
        ApiResponse<D365ServiceOperationData> PostPackingSlip(string dataAreaId, string salesId, string pickingList);

        ApiResponse<D365ServiceOperationData> PostInvoice(string dataAreaId, string packingSlipId);

        string GetInvoiceId(string dataAreaId, string packingSlipId);

        string GetExternalItemIdRENVINIA(string dataAreaId, string cusAccount, string itemId);

        /// <summary>
        /// The AxQueryBy members take a start and end string for the range. AxQueryByMovement adds
        /// a journalName.
        /// </summary>
        PRINOVIO2D365_AxGetInvoiceNoDetail[] AxQueryByInvNo(string dataAreaId, string invstart, string invEnd);

        PRINOVIO2D365_AxGetInvoiceNoDetail[] AxQueryByConsign(string dataAreaId, string invstart, string invEnd);

        /// <summary>
        /// invoiceAccount comes before dataAreaId here, unlike every other range query in this
        /// interface.
        /// </summary>
        PRINOVIO2D365_AxGetInvoiceNoDetail[] AxQueryByPacking(string invoiceAccount, string dataAreaId, string invstart, string invEnd);

        /// <summary>
        /// These AxPackingCalculate variants, and the transport queries taking tr, all share the
        /// shape (dataAreaId, string) and return PRINOVIO2D365_AxGetInvoiceAndItem[].
        /// </summary>
        PRINOVIO2D365_AxGetInvoiceAndItem[] AxPackingCalculateBatchOrders(string dataAreaId, string inv);

        PRINOVIO2D365_AxGetInvoiceAndItem[] AxPackingCalculatePicking(string dataAreaId, string inv);

        PRINOVIO2D365_AxGetInvoiceAndItem[] AxPackingCalculatePickingELNOLOR(string dataAreaId, string inv);

        PRINOVIO2D365_AxGetInvoiceAndItem[] AxPackingCalculateNoPriceOrder(string dataAreaId, string inv);

        PRINOVIO2D365_AxGetInvoiceAndItem[] AxPackingCalculateIsPackingAx(string dataAreaId, string inv);

        PRINOVIO2D365_AxGetInvoiceAndItem[] CALDANO_BatchTransports(string dataAreaId, string tr);

        PRINOVIO2D365_AxGetInvoiceAndItem[] CALDANO_BatchTransportsPicking(string dataAreaId, string tr);

        /// <summary>
        /// The three bool flags follow the date, invoice-number and as-of arguments in that order.
        /// They are adjacent bools, so named arguments avoid a silent swap.
        /// </summary>
        PRINOVIO2D365_BillReport[] BillReportAXInvoice(string dataAreaId, string accountNum, DateTime dateFrom, DateTime dateTo, DateTime dateAsOf, string invoiceStartNo, string invoiceEndNo, bool filterDate, bool filterInvoice, bool filterAsOf);

        PRINOVIO2D365_CustVendExternalItem[] BillReportAXItemId(string dataAreaId, string accountNum);

        PRINOVIO2D365_ItemDetail[] GetItemDetailWH(string dataAreaId, string customerAccount);

        /// <summary>
        /// Get_bpcBranchNo, Get_bpcHeadOffice and Get_bpcTaxVatId take the same arguments. Their
        /// return types match the bpcBranchNo, bpcHeadOffice and bpcTaxVatId parameters of
        /// UpdateSalesOrderWH and UpdateSalesOrder1SSO.
        /// </summary>
        string Get_bpcBranchNo(string dataAreaId, string accountNum);

        int Get_bpcHeadOffice(string dataAreaId, string accountNum);

        string Get_bpcTaxVatId(string dataAreaId, string accountNum);

        string GetSalesIdAndPackingSlipId(string dataAreaId, string parmId);

        PRINOVIO2D365_PickingListItems[] GetItemsFromPickingList(string dataAreaId, string pickingListNo);

        PRINOVIO2D365_ItemMoving[] CheckMoving(string dataAreaId, DateTime dtpFrom, DateTime dtpTo, string customerAccount, string invoicePrefix, string filterItemNumber);

        PRINOVIO2D365_ItemMoving[] CheckMovingSummary(string dataAreaId, DateTime dtpFrom, DateTime dtpTo, string customerAccount, string invoicePrefix, string filterItemNumber);

        /// <summary>
        /// Unlike CheckMoving and CheckMovingSummary, this variant takes no filterItemNumber.
        /// </summary>
        PRINOVIO2D365_ItemMoving[] CheckMovingCompareMonth(string dataAreaId, DateTime dtpFrom, DateTime dtpTo, string customerAccount, string invoicePrefix);

        PRINOVIO2D365_AxGetInvoiceAndItem[] GetConsignAxDataOffset(string dataAreaId, string tr);

        PRINOVIO2D365_WMSLOCATION[] GetListLocationWH(string dataAreaId);

        PRINOVIO2D365_INVENTTABLEMODULE[] GetAllUnitItemWH(string dataAreaId, string item);

        string GetInventDimIdFromSiteWareLocationWH(string dataAreaId, string site, string wareHouse, string location);

        /// <summary>
        /// This overload is hidden from two-argument calls made through
        /// IPrinovio2D365ServiceManager; see its Task-returning GetItems.
        /// </summary>
        string[] GetItems(string dataAreaId, string saleOrderId);

        string[] GetListWareHouseWH(string dataAreaId);

        string GetItemsIdFromBarcode(string dataAreaId, string itemBarcode);

        string CheckEInvoiceIdPaymMode(string dataAreaId, string invoiceId);

        string CheckEInvoiceIdPaymModeZENLAVO(string dataAreaId, string invoiceId);

        string GetExternalItemId(string dataAreaId, string itemId);
        PRINOVIO2D365_AxGetInvoiceAndItem[] BatchTransports(string dataAreaId, string tr);

        PRINOVIO2D365_CUSTTABLE[] GetListCustomers(string dataAreaId);

        PRINOVIO2D365_INVENTJOURNALNAME[] GetInventJournalNameWH(string dataAreaId);

        PRINOVIO2D365_AxItem[] GetItemUnitWH(string dataAreaId, string itemDetail);

        PRINOVIO2D365_ItemDetail[] GetItemDetails(string dataAreaId, string customerAccount);

        PRINOVIO2D365_AxGetInvoiceNoDetail[] AxQueryByMovement(string dataAreaId, string invstart, string invEnd, string journalName);

        PRINOVIO2D365_AxGetInvoiceNoDetail[] AxQueryByconfirm(string dataAreaId, string invstart, string invEnd);

        PRINOVIO2D365_AxGetInvoiceAndItem[] LORVIRA_BatchTransportsPicking(string dataAreaId, string tr);

        PRINOVIO2D365_AxGetInvoiceAndItem[] RENVINIA_BatchTransportsPacking(string dataAreaId, string tr);

        PRINOVIO2D365_AxGetInvoiceAndItem[] GetTempAxDataOffset(string dataAreaId, string tr);

        PRINOVIO2D365_AxGetInvoiceAndItem[] GetTempAxData(string dataAreaId, string tr);

        /// <summary>
        /// dataTypeId is an int, while GenerateAnyId and UpdateNextRecWH take a numberSequence
        /// string instead.
        /// </summary>
        string GetNumberSequence(string dataAreaId, int dataTypeId);

        PRINOVIO2D365_InvoiceInfoFromPONo[] GetPOInfoFromDate(string dataAreaId, DateTime createdDateTime, DateTime createdDateTime1, string custAccount);

        PRINOVIO2D365_NUMBERSEQUENCETABLE GenerateAnyId(string dataAreaId, string numberSequence);

        /// <summary>
        /// bankBranchNo defaults to "*" and location to an empty string when omitted.
        /// </summary>
        PRINOVIO2D365_AxAddress[] GetAdderss(string dataAreaId, string customerCode, string bankBranchNo = "*", string location = "");

        PRINOVIO2D365_CUSTTABLE[] GetListCustomerBranchs(string dataAreaId, string customerCode);

        PRINOVIO2D365_CUSTTABLE GetCustomerBranchsDetail(string dataAreaId, string customerCode, string city);

        PRINOVIO2D365_AxAddress GetInvoiceAddress(string dataAreaId, string customerCode, string cityDelivery);

        PRINOVIO2D365_AxAddress GetInvoiceAddressExport(string dataAreaId, string customerCode);

        PRINOVIO2D365_AxGetInvoiceAndItem[] LORVIRA_NoPriceTransports(string dataAreaId, string tr);

        PRINOVIO2D365_InventTable[] GetItemForMovementWH(string dataAreaId);

        /// <summary>
        /// UpdateSalesOrderWH and UpdateSalesOrder1SSO have identical signatures and both return
        /// bool.
        /// </summary>
        bool UpdateSalesOrderWH(string dataAreaId, string saleOrderId, string bpcTaxVatId, int bpcHeadOffice, string bpcBranchNo);

        bool UpdateSalesOrder1SSO(string dataAreaId, string saleOrderId, string bpcTaxVatId, int bpcHeadOffice, string bpcBranchNo);

        PRINOVIO2D365_Picking[] GetSalesLine(string dataAreaId, string invoiceNos);

        string ChangeUserInfoCompany(string dataAreaId, string username, string company);

        int UpdateNextRecWH(string dataAreaId, string numberSequence);

        PRINOVIO2D365_PickingListItems[] GetItemsFromInvoice(string dataAreaId, string invoiceNo);

        PRINOVIO2D365_ItemOnHand[] CheckRemaining(string dataAreaId, string inventoryNameAX);

        PRINOVIO2D365_ItemOnHand[] CheckRemainingNotHold(string dataAreaId, string inventoryNameAX);

        PRINOVIO2D365_ReportPickingList ReportPickingList(string dataAreaId, string invoiceNo);

        /// <summary>
        /// CreateMovementJournalWH and CreateMovementJournalLineWH take identical parameter lists.
        /// </summary>
        string CreateMovementJournalWH(string dataAreaId, PRINOVIO2D365_INVENTJOURNALNAME paramJournal,
            PRINOVIO2D365_CUSTTABLE paramCust, string poNo, string remark, string journalId);

        string CreateMovementJournalLineWH(string dataAreaId, PRINOVIO2D365_INVENTJOURNALNAME paramJournal,
            PRINOVIO2D365_CUSTTABLE paramCust, string poNo, string remark, string journalId);


        PRINOVIO2D365_AxGetPicking[] AxQueryByPickingNo(string dataAreaId, string pickingstart, string pickingEnd, string salesresponsible, bool checkWarehouseNo);

        PRINOVIO2D365_AxGetInvoiceAndItem[] RENVINIA_BatchTransportsPicking(string dataAreaId, string tr);

        /// <summary>
        /// CheckPoPicking returns a bool for the order, while CheckPoPickingList returns a string
        /// array for the same arguments.
        /// </summary>
        bool CheckPoPicking(string dataAreaId, string saleOrderId);

        string[] CheckPoPickingList(string dataAreaId, string saleOrderId);

        PRINOVIO2D365_AxGetPicking[] QueryByPickingNo(string dataAreaId, string pickingstart, string pickingEnd);

        /// <summary>
        /// fromUnit and toUnit are adjacent strings, so their order decides the direction of the
        /// conversion request.
        /// </summary>
        PRINOVIO2D365_UNITCONVERT QtyConverted(string dataAreaId, string itemId, string fromUnit, string toUnit);

        PRINOVIO2D365_InvoiceInfoFromPONo[] GetInvoiceInfoFromPONoELNOLOR(string dataAreaId, string poNo);

        PRINOVIO2D365_InvoiceInfoFromPONo[] GetInvoiceInfoFromPONo(string dataAreaId, string invoice, string poNo);

        string GetPONo(string dataAreaId, string pickingId);

        /// <summary>
        /// Takes only customerCode, with no dataAreaId.
        /// </summary>
        string GetBranchNo(string customerCode);
        Vallemex_SVcls_ImageToByte[] GetImageItemByte(string dataAreaId, string Item);
    }
}
