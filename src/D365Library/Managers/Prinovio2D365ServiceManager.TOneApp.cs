/*
 * Passes the production-floor app's requests to a SOAP service and reads some extra data straight
 * from the database. Most public methods copy their arguments into a request object named after
 * the service operation, send it through the Client inherited from SoapManagerBase, and return the
 * response's result field unchanged. Nothing here catches exceptions, so client or service errors
 * reach the caller. Decimal arguments the service wants as whole numbers go through
 * Convert.ToInt64, which rounds. The SQL readers embed each value through EscapeSqlLiteral and map
 * rows with Query. GetBom uses both paths, and co-product work goes through a lazily created
 * FormulaCoByManager.
 */
using D365.Models;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace D365Library.Managers
{
    internal partial class Prinovio2D365ServiceManager : SoapManagerBase<PRINOVIO2D365Service, PRINOVIO2D365ServiceClient>, IPrinovio2D365ServiceManager, IPrinovioWebServiceManager, ITOneOnlineServiceManager, IWarehourseMgrServiceManager, ITOneAppServiceManager, IFormulaCobyManager, ISwslConnectServiceManager, IPurchOrderServiceManager, IToolsManager
    {
        /// <summary>
        /// Sends the journal name and customer records as given, along with the PO number and
        /// remark. The journalId parameter lands in the request's capitalised JournalId field. The
        /// string reply is returned without any check at this layer.
        /// </summary>
        public string CreateMovementJournalLine(string dataAreaId, PRINOVIO2D365_INVENTJOURNALNAME paramJournal, PRINOVIO2D365_CUSTTABLE paramCust, string poNo, string remark, string journalId)
        {
            return Client.CreateMovementJournalLine(new CreateMovementJournalLine
            {
                dataAreaId = dataAreaId,
                paramJournal = paramJournal,
                paramCust = paramCust,
                poNo = poNo,
                remark = remark,
                JournalId = journalId
            }).result;
        }

        /// <summary>
        /// The journal name id fills the capitalised JournalNameId field and the journal id fills
        /// JournalId. The other values keep their own names, and the string result is passed back
        /// unparsed.
        /// </summary>
        public string CreateProductionJournal(string dataAreaId, string journalNameId, string prodId, string userName, string journalId)
        {
            return Client.CreateProductionJournal(new CreateProductionJournal
            {
                dataAreaId = dataAreaId,
                JournalNameId = journalNameId,
                prodId = prodId,
                userName = userName,
                JournalId = journalId
            }).result;
        }

        /// <summary>
        /// The service response is discarded. A caller learns about a failure only through an
        /// exception raised by the client, never through a return value.
        /// </summary>
        public void UpdateProdBom(string dataAreaId, PRINOVIO2D365_BOMARR listBomArr, string prodId)
        {
            Client.UpdateProdBom(new UpdateProdBom
            {
                dataAreaId = dataAreaId,
                listBomArr = listBomArr,
                prodId = prodId,
            });
        }

        /// <summary>
        /// The boolean is the service's own result field. A false reply is handed back rather than
        /// thrown, so callers have to check it.
        /// </summary>
        public bool UpdateProdTable(string dataAreaId, PRINOVIO2D365_ProdTable prodtables)
        {
            return Client.UpdateProdTable(new UpdateProdTable
            {
                dataAreaId = dataAreaId,
                prodtables = prodtables,
            }).result;
        }

        public bool UpdateCancelProductionOrder(string dataAreaId, string prodId)
        {
            return Client.UpdateCancelProductionOrder(new UpdateCancelProductionOrder
            {
                dataAreaId = dataAreaId,
                prodId = prodId,
            }).result;
        }

        public bool UpdateCancelSSO(string dataAreaId, string salesorder)
        {
            return Client.UpdateCancelSSO(new UpdateCancelSSO
            {
                dataAreaId = dataAreaId,
                salesorder = salesorder,
            }).result;
        }

        /// <summary>
        /// qty arrives as a decimal, but the request takes a whole number. Convert.ToInt64 rounds
        /// to the nearest integer, with ties going to the even value: 2.5 becomes 2, 3.5 becomes 4
        /// and 2.6 becomes 3. A value outside the long range throws OverflowException before any
        /// call is sent.
        /// </summary>
        public PRINOVIO2D365_ProdJournalRoute[] GetProdRoute(string dataAreaId, string prodId, decimal qty)
        {
            return Client.GetProdRoute(new GetProdRoute
            {
                dataAreaId = dataAreaId,
                prodId = prodId,
                qty = Convert.ToInt64(qty),
            }).result;
        }

        public PRINOVIO2D365_ProdJournalRoute[] GetProdutionJob(string dataAreaId, string prodId)
        {
            return Client.GetProdutionJob(new GetProdutionJob
            {
                dataAreaId = dataAreaId,
                prodId = prodId
            }).result;
        }

        /// <summary>
        /// journalType is a string in this request, while GetExistProductionJournal and
        /// DoesJournalExist take it as an int.
        /// </summary>
        public PRINOVIO2D365_ProdJournalRoute[] GetJournalRecord(string dataAreaId, string journalType, string prodId)
        {
            return Client.GetJournalRecord(new GetJournalRecord
            {
                dataAreaId = dataAreaId,
                journalType = journalType,
                prodId = prodId
            }).result;
        }

        public string GetExistProductionJournal(string dataAreaId, int journalType, string prodId)
        {
            return Client.GetExistProductionJournal(new GetExistProductionJournal
            {
                dataAreaId = dataAreaId,
                journalType = journalType,
                prodId = prodId
            }).result;
        }

        /// <summary>
        /// The work-centre id goes into the request's lower-case wrkctrid field.
        /// </summary>
        public PRINOVIO2D365_ProdJournalRoute[] GetProductionJournalNoPost(string dataAreaId, string wrkctrId)
        {
            return Client.GetProductionJournalNoPost(new GetProductionJournalNoPost
            {
                dataAreaId = dataAreaId,
                wrkctrid = wrkctrId
            }).result;
        }

        public PRINOVIO2D365_AXProdDetail[] GetOffsetProductionOrder(string dataAreaId)
        {
            return Client.GetOffsetProductionOrder(new GetOffsetProductionOrder
            {
                dataAreaId = dataAreaId
            }).result;
        }

        public PRINOVIO2D365_AXProdDetail[] GetvRemark(string dataAreaId, string saleId)
        {
            return Client.GetvRemark(new GetvRemark
            {
                dataAreaId = dataAreaId,
                saleId = saleId
            }).result;
        }

        public PRINOVIO2D365_AXProdDetail[] GetOffsetProductionOrder2(string dataAreaId)
        {
            return Client.GetOffsetProductionOrder2(new GetOffsetProductionOrder2
            {
                dataAreaId = dataAreaId
            }).result;
        }

        /// <summary>
        /// This request spells the work-centre field in capitals (WRKCTRID), unlike
        /// GetProductionJournalNoPost.
        /// </summary>
        public PRINOVIO2D365_WRKCTRTABLE[] GetCategoryWorkCenter(string dataAreaId, string wrkctrId)
        {
            return Client.GetCategoryWorkCenter(new GetCategoryWorkCenter
            {
                dataAreaId = dataAreaId,
                WRKCTRID = wrkctrId
            }).result;
        }

        public PRINOVIO2D365_WRKCTRTABLE[] GetCategoryWorkCenterGroup(string dataAreaId, string wrkctrId)
        {
            return Client.GetCategoryWorkCenterGroup(new GetCategoryWorkCenterGroup
            {
                dataAreaId = dataAreaId,
                WRKCTRID = wrkctrId
            }).result;
        }

        /// <summary>
        /// Takes a single route record, not an array, and returns the service's success flag.
        /// </summary>
        public bool CreateProductionJournalLineToLong(string dataAreaId, PRINOVIO2D365_ProdJournalRoute prodJournalRoutes)
        {
            return Client.CreateProductionJournalLineToLong(new CreateProductionJournalLineToLong
            {
                dataAreaId = dataAreaId,
                prodJournalRoutes = prodJournalRoutes
            }).result;
        }

        public bool CreateProductionJournalLine(string dataAreaId, PRINOVIO2D365_ProdJournalRoute prodJournalRoutes)
        {
            return Client.CreateProductionJournalLine(new CreateProductionJournalLine
            {
                dataAreaId = dataAreaId,
                prodJournalRoutes = prodJournalRoutes
            }).result;
        }

        public bool UpdateProductionJournalLine(string dataAreaId, PRINOVIO2D365_ProdJournalRoute prodJournalRoutes)
        {
            return Client.UpdateProductionJournalLine(new UpdateProductionJournalLine
            {
                dataAreaId = dataAreaId,
                prodJournalRoutes = prodJournalRoutes
            }).result;
        }

        /// <summary>
        /// Every numeric argument is already a long and is passed through without conversion,
        /// unlike the decimal overloads nearby.
        /// </summary>
        public bool UpdateProductionJournalLine2(string dataAreaId, string journalId, long linenum, long totime, long hour, long goodQty)
        {
            return Client.UpdateProductionJournalLine2(new UpdateProductionJournalLine2
            {
                dataAreaId = dataAreaId,
                journalId = journalId,
                linenum = linenum,
                totime = totime,
                hour = hour,
                goodQty = goodQty
            }).result;
        }

        public bool UpdateJobId(string dataAreaId, string prodIds)
        {
            return Client.UpdateJobId(new UpdateJobId
            {
                dataAreaId = dataAreaId,
                prodIds = prodIds,
            }).result;
        }

        /// <summary>
        /// lineNum is rounded with the same Convert.ToInt64 rule as in GetProdRoute. For example,
        /// 7.5 is sent as 8 and 6.5 as 6.
        /// </summary>
        public bool UpdateProdLossTime(string dataAreaId, PRINOVIO2D365_BPCPRODLOSSTIME bpcProdLossTimes, string journalId, decimal lineNum)
        {
            return Client.UpdateProdLossTime(new UpdateProdLossTime
            {
                dataAreaId = dataAreaId,
                bpcProdLossTimes = bpcProdLossTimes,
                journalId = journalId,
                lineNum = Convert.ToInt64(lineNum)
            }).result;
        }

        /// <summary>
        /// lineNum is rounded to a long, while totime is an int that is copied as is.
        /// </summary>
        public bool UpdateProdLossTimeSJ(string dataAreaId, string journalId, decimal lineNum, int totime)
        {
            return Client.UpdateProdLossTimeSJ(new UpdateProdLossTimeSJ
            {
                dataAreaId = dataAreaId,
                journalId = journalId,
                lineNum = Convert.ToInt64(lineNum),
                totime = totime
            }).result;
        }

        /// <summary>
        /// The request fields have plural names, journalIds and lineNums, but each is filled from
        /// one journal id string and one rounded line number.
        /// </summary>
        public bool CreateProdLossTime(string dataAreaId, PRINOVIO2D365_BPCPRODLOSSTIME bpcProdLossTimes, string journalIds, decimal lineNums)
        {
            return Client.CreateProdLossTime(new CreateProdLossTime
            {
                dataAreaId = dataAreaId,
                bpcProdLossTimes = bpcProdLossTimes,
                journalIds = journalIds,
                lineNums = Convert.ToInt64(lineNums)
            }).result;
        }

        public PRINOVIO2D365_ProdTable[] GetProductionOrderForHybridApp(string dataAreaId, string salesId)
        {
            return Client.GetProductionOrderForHybridApp(new GetProductionOrderForHybridApp
            {
                dataAreaId = dataAreaId,
                salesId = salesId
            }).result;
        }

        /// <summary>
        /// Sends a single time-table record and receives an array of time-table records back.
        /// </summary>
        public PRINOVIO2D365_WORKCENTERTIMETABLE[] GetWorkCenterBreakTime(string dataAreaId, PRINOVIO2D365_WORKCENTERTIMETABLE timeTables)
        {
            return Client.GetWorkCenterBreakTime(new GetWorkCenterBreakTime
            {
                dataAreaId = dataAreaId,
                timeTables = timeTables
            }).result;
        }

        public decimal GetWorkCenterHourPrice(string dataAreaId, string categoryId)
        {
            return Client.GetWorkCenterHourPrice(new GetWorkCenterHourPrice
            {
                dataAreaId = dataAreaId,
                categoryId = categoryId
            }).result;
        }

        public PRINOVIO2D365_BOM[] GetBomLineTOne(string dataAreaId, string bomId)
        {
            return Client.GetBomLineTOne(new GetBomLineTOne
            {
                dataAreaId = dataAreaId,
                bomId = bomId
            }).result;
        }

        /// <summary>
        /// This is the only BOM reader here that changes the service reply before returning it. It
        /// removes duplicate lines first and then fills in missing names.
        /// </summary>
        public PRINOVIO2D365_BOM[] GetBom(string dataAreaId, string itemId)
        {
            var bom = Client.GetBom(new GetBom
            {
                dataAreaId = dataAreaId,
                itemId = itemId
            }).result;
            // Each line is serialised to JSON text, Distinct compares those strings, and the
            // survivors are parsed back into new objects. For example, two lines whose serialised
            // properties all match collapse into one, while a difference in any single property
            // keeps both. An empty reply stays empty.
            var result = bom.Select(s => JObject.FromObject(s).ToString()).Distinct().Select(s => JObject.Parse(s).ToObject<PRINOVIO2D365_BOM>()).ToArray();
            // FixBomName edits the array in place, so its return value is not needed here. Running
            // it after de-duplication means identical lines cost one lookup instead of several.
            FixBomName(dataAreaId, result);

            return result;
        }

        /// <summary>
        /// Returns the route id string from the service as is. Nothing here checks whether the item
        /// has a route.
        /// </summary>
        public string GetRouteId(string dataAreaId, string itemId)
        {
            return Client.GetRouteId(new GetRouteId
            {
                dataAreaId = dataAreaId,
                itemId = itemId
            }).result;
        }

        public PRINOVIO2D365_BOM[] GetBomLineWH(string dataAreaId, string bomId)
        {
            return Client.GetBomLineWH(new GetBomLineWH
            {
                dataAreaId = dataAreaId,
                bomId = bomId
            }).result;
        }

        public PRINOVIO2D365_BOM[] GetProdBomLineApp(string dataAreaId, string prodId)
        {
            return Client.GetProdBomLineApp(new GetProdBomLineApp
            {
                dataAreaId = dataAreaId,
                prodId = prodId
            }).result;
        }

        /// <summary>
        /// This request names its fields with a leading underscore, _dataAreaId and _prodId. It
        /// returns rows of the Vallemex_svcls_ProdRoute type instead of the PRINOVIO2D365 route
        /// records.
        /// </summary>
        public Vallemex_svcls_ProdRoute[] GetRouteFromProdId(string dataAreaId, string prodId)
        {
            return Client.GetRouteFromProdId(new GetRouteFromProdId
            {
                _dataAreaId = dataAreaId,
                _prodId = prodId
            }).result;
        }

        /// <summary>
        /// qty is already a long here, so no rounding happens, unlike in GetProdRoute.
        /// </summary>
        public PRINOVIO2D365_DIGITALPRODJOURNALROUTE[] GetDigitalProdRoute(string dataAreaId, string prodIds, long qty)
        {
            return Client.GetDigitalProdRoute(new GetDigitalProdRoute
            {
                dataAreaId = dataAreaId,
                prodIds = prodIds,
                qty = qty
            }).result;
        }

        public bool CreateProductionJournalLineAllDigital(string dataAreaId, PRINOVIO2D365_ProdJournalRoute prodJournalRoutes)
        {
            return Client.CreateProductionJournalLineAllDigital(new CreateProductionJournalLineAllDigital
            {
                dataAreaId = dataAreaId,
                prodJournalRoutes = prodJournalRoutes
            }).result;
        }

        public bool CreateProdLossTimeAllDigital(string dataAreaId, PRINOVIO2D365_BPCPRODLOSSTIME bpcProdLossTimes)
        {
            return Client.CreateProdLossTimeAllDigital(new CreateProdLossTimeAllDigital
            {
                dataAreaId = dataAreaId,
                bpcProdLossTimes = bpcProdLossTimes
            }).result;
        }

        /// <summary>
        /// The decimal id is rounded to a long for the request, and the service's decimal result is
        /// returned unchanged.
        /// </summary>
        public decimal GetRecIdProdLossDigital(string dataAreaId, decimal prodjournalRouteId)
        {
            return Client.GetRecIdProdLossDigital(new GetRecIdProdLossDigital
            {
                dataAreaId = dataAreaId,
                prodjournalRouteId = Convert.ToInt64(prodjournalRouteId)
            }).result;
        }

        public string GetWRKCTRID(string dataAreaId)
        {
            return Client.GetWRKCTRID(new GetWRKCTRID
            {
                dataAreaId = dataAreaId,
            }).result;
        }

        /// <summary>
        /// The journal, production order and line number go into capitalised request fields. The
        /// line number is rounded with Convert.ToInt64.
        /// </summary>
        public PRINOVIO2D365_PropertyJournal[] GetHouseJournal(string dataAreaId, string journalId, string prodId, decimal lineNum)
        {
            return Client.GetHouseJournal(new GetHouseJournal
            {
                dataAreaId = dataAreaId,
                JOURNALID = journalId,
                PRODID = prodId,
                LINENUM = Convert.ToInt64(lineNum)
            }).result;
        }

        public PRINOVIO2D365_AXWRKCTRIDDigital[] GetWRKCTRIDDigital(string dataAreaId)
        {
            return Client.GetWRKCTRIDDigital(new GetWRKCTRIDDigital
            {
                dataAreaId = dataAreaId,
            }).result;
        }

        public PRINOVIO2D365_AXWRKCTRIDDigital[] GetWRKCTRIDDigital2(string dataAreaId)
        {
            return Client.GetWRKCTRIDDigital(new GetWRKCTRIDDigital
            {
                dataAreaId = dataAreaId,
            }).result;
        }

        public PRINOVIO2D365_BPCPRODLOSSTABLE[] GetProdLossCause(string dataAreaId)
        {
            return Client.GetProdLossCause(new GetProdLossCause
            {
                dataAreaId = dataAreaId,
            }).result;
        }

        /// <summary>
        /// Takes the route record id as a long, so no conversion is needed before sending.
        /// </summary>
        public PRINOVIO2D365_BPCPRODLOSSTIME[] GetProdLosses(string dataAreaId, long prodJournalRouteRecId)
        {
            return Client.GetProdLosses(new GetProdLosses
            {
                dataAreaId = dataAreaId,
                prodJournalRouteRecId = prodJournalRouteRecId
            }).result;
        }

        public string GetNumberSequenceApp(string dataAreaId, int dataTypeId)
        {
            return Client.GetNumberSequenceApp(new GetNumberSequenceApp
            {
                dataAreaId = dataAreaId,
                dataTypeId = dataTypeId
            }).result;
        }

        /// <summary>
        /// The data type id goes into the capitalised DataTypeId field, and the parameter string is
        /// passed through unchanged.
        /// </summary>
        public PRINOVIO2D365_NUMBERSEQUENCETABLE[] GenerateAnyIdApp(string dataAreaId, int dataTypeId, string paramNumberSequence)
        {
            return Client.GenerateAnyIdApp(new GenerateAnyIdApp
            {
                dataAreaId = dataAreaId,
                DataTypeId = dataTypeId,
                paramNumberSequence = paramNumberSequence
            }).result;
        }

        /// <summary>
        /// Returns the int the service reports. This layer does not interpret the value.
        /// </summary>
        public int UpdateNextRecApp(string dataAreaId, int dataTypeId)
        {
            return Client.UpdateNextRecApp(new UpdateNextRecApp
            {
                dataAreaId = dataAreaId,
                dataTypeId = dataTypeId
            }).result;
        }

        public int UpdatePreviousRecApp(string dataAreaId, int dataTypeId)
        {
            return Client.UpdatePreviousRecApp(new UpdatePreviousRecApp
            {
                dataAreaId = dataAreaId,
                dataTypeId = dataTypeId
            }).result;
        }

        public string GetAIFExceptionMsgApp(string dataAreaId, string username)
        {
            return Client.GetAIFExceptionMsgApp(new GetAIFExceptionMsgApp
            {
                dataAreaId = dataAreaId,
                username = username
            }).result;
        }

        public PRINOVIO2D365_SYSEXCEPTIONTABLE[] GetAIFExceptionApp(string dataAreaId)
        {
            return Client.GetAIFExceptionApp(new GetAIFExceptionApp
            {
                dataAreaId = dataAreaId
            }).result;
        }

        /// <summary>
        /// The long line number fills the capitalised LINENUM field, and the service's string
        /// answer is returned unparsed.
        /// </summary>
        public string GetJournalRecordDigital(string dataAreaId, string journalType, long lineNum, string prodId)
        {
            return Client.GetJournalRecordDigital(new GetJournalRecordDigital
            {
                dataAreaId = dataAreaId,
                journalType = journalType,
                LINENUM = lineNum,
                prodId = prodId
            }).result;
        }

        public bool IsJobPosted(string dataAreaId, string journalid)
        {
            return Client.IsJobPosted(new IsJobPosted
            {
                dataAreaId = dataAreaId,
                journalid = journalid
            }).result;
        }

        /// <summary>
        /// The linenum here is an int, and an array comes back even though one line number is
        /// given.
        /// </summary>
        public PRINOVIO2D365_ProdJournalRoute[] GetJournalLine(string dataAreaId, string journalid, int linenum)
        {
            return Client.GetJournalLine(new GetJournalLine
            {
                dataAreaId = dataAreaId,
                journalid = journalid,
                linenum = linenum
            }).result;
        }

        public int GetMaxLinenum(string dataAreaId, string journalid)
        {
            return Client.GetMaxLinenum(new GetMaxLinenum
            {
                dataAreaId = dataAreaId,
                journalid = journalid
            }).result;
        }

        /// <summary>
        /// Sends the same three values as GetExistProductionJournal, but to the service's
        /// DoesJournalExist operation.
        /// </summary>
        public string DoesJournalExist(string dataAreaId, int journalType, string prodId)
        {
            return Client.DoesJournalExist(new DoesJournalExist
            {
                dataAreaId = dataAreaId,
                journalType = journalType,
                prodId = prodId
            }).result;
        }

        public string GetLossName_TH(string dataAreaId, string lossCode)
        {
            return Client.GetLossName_TH(new GetLossName_TH
            {
                dataAreaId = dataAreaId,
                LossCode = lossCode
            }).result;
        }

        public string GetPRODROUTEJOB(string dataAreaId, string machineId)
        {
            return Client.GetPRODROUTEJOB(new GetPRODROUTEJOB
            {
                dataAreaId = dataAreaId,
                machineId = machineId
            }).result;
        }

        /// <summary>
        /// The two work-centre group arguments fill the capitalised WrkCtrGroupIds and WrkCtrGroup
        /// fields.
        /// </summary>
        public string GetPRODROUTEJOB2(string dataAreaId, string prodId, string wrkCtrGroupIds, string wrkCtrGroup)
        {
            return Client.GetPRODROUTEJOB2(new GetPRODROUTEJOB2
            {
                dataAreaId = dataAreaId,
                prodId = prodId,
                WrkCtrGroupIds = wrkCtrGroupIds,
                WrkCtrGroup = wrkCtrGroup
            }).result;
        }

        /// <summary>
        /// The int line number is passed as is, and the record id comes back as a long.
        /// </summary>
        public long GetJournalRecId(string dataAreaId, string journalId, int linenum)
        {
            return Client.GetJournalRecId(new GetJournalRecId
            {
                dataAreaId = dataAreaId,
                journalId = journalId,
                linenum = linenum,
            }).result;
        }

        public string GenerateJournalId(string dataAreaId, string journalId)
        {
            return Client.GenerateJournalId(new GenerateJournalId
            {
                dataAreaId = dataAreaId,
                journalId = journalId,
            }).result;
        }

        /// <summary>
        /// Sends one loss-time record in the request's param field and returns the success flag.
        /// </summary>
        public bool CreateFullProdLossTime(string dataAreaId, PRINOVIO2D365_BPCPRODLOSSTIME param)
        {
            return Client.CreateFullProdLossTime(new CreateFullProdLossTime
            {
                dataAreaId = dataAreaId,
                param = param,
            }).result;
        }

        public int GetWrkCtrType(string dataAreaId, string wrkctrId)
        {
            return Client.GetWrkCtrType(new GetWrkCtrType
            {
                dataAreaId = dataAreaId,
                wrkctrid = wrkctrId,
            }).result;
        }

        public string GetBranchNo(string customerCode)
        {
            return string.Empty;
        }

        /// <summary>
        /// Despite the method name, the call goes to the service's UpdateSalesOrder operation. The
        /// whole array is sent in one request under List_SalesTable, and the string reply is
        /// returned without a check.
        /// </summary>
        public string UpdateSaleTablesRemark(string dataAreaId, PRINOVIO2D365_AxdEntity_SalesTable[] salesTable)
        {
            return Client.UpdateSalesOrder(new UpdateSalesOrder
            {
                dataAreaId = dataAreaId,
                List_SalesTable = salesTable
            }).result;
        }

        /// <summary>
        /// The packing list string goes into ListPackingSlipId as one value, and this method does
        /// no splitting of its own. The company id fills the DataareaId field, spelled with a
        /// lower-case a.
        /// </summary>
        public string PostInvoicebyMultiPacking(string dataAreaId, string packinglists)
        {
            return Client.PostInvoicebyMultiPacking(new PostInvoicebyMultiPacking
            {
                DataareaId = dataAreaId,
                ListPackingSlipId = packinglists
            }).result;
        }

        /// <summary>
        /// Returns the decimal the service computes for the customer account. Nothing is cached or
        /// adjusted here.
        /// </summary>
        public decimal CustCreditAvailable(string dataAreaId, string custAccount)
        {
            return Client.CustCreditAvailable(new CustCreditAvailable
            {
                DataareaId = dataAreaId,
                CustAccount = custAccount
            }).result;
        }

        /// <summary>
        /// Reads one dimension value for a sales line straight from the database. It returns null
        /// when the line has no value for the named attribute, which defaults to Department.
        /// </summary>
        public SaleslineDimension GetSaleslineDimension(string dataAreaId, string salesId, string itemId, string attribute = "Department")
        {
            // The joins go from the line's default dimension set, to its items, to the attribute
            // values, to the attribute with the given name. There is no ORDER BY, so if several
            // rows match, which one FirstOrDefault keeps is not fixed.
            return Query<SaleslineDimension>($@"select SL.SalesId,SL.ItemId,SL.DEFAULTDIMENSION,DAVSI.DISPLAYVALUE 
from SALESLINE SL
join DimensionAttributeValueSetItem DAVSI on DAVSI.DimensionAttributeValueSet = SL.DEFAULTDIMENSION
join DimensionAttributeValue DAV on DAV.RECID = DAVSI.DIMENSIONATTRIBUTEVALUE
join DimensionAttribute DA on DA.recid = DAV.DIMENSIONATTRIBUTE and DA.NAME = '{EscapeSqlLiteral(attribute)}'
where SL.DataAreaId = '{EscapeSqlLiteral(dataAreaId)}' AND SL.SalesId = '{EscapeSqlLiteral(salesId)}' AND ItemId = '{EscapeSqlLiteral(itemId)}'")
                .FirstOrDefault();
        }

        /// <summary>
        /// Looks up the name and group of an item for FixBomName. It returns null when the item has
        /// no row for the company.
        /// </summary>
        private PRINOVIO2D365_BOM GetBomName(string dataAreaId, string itemId)
        {
            // The ProductName column is aliased to ITEMNAME so the row comes back under the same
            // name the BOM record uses.
            return Query<PRINOVIO2D365_BOM>($@"SELECT ITEMGROUPID, ProductName [ITEMNAME] FROM INVENTTABLEEXPANDED WHERE DataAreaId = '{EscapeSqlLiteral(dataAreaId)}' AND ItemId = '{EscapeSqlLiteral(itemId)}'").FirstOrDefault();
        }

        /// <summary>
        /// Fills in the name and group of BOM lines that arrived without a name. It edits the given
        /// objects and returns the same array.
        /// </summary>
        private PRINOVIO2D365_BOM[] FixBomName(string dataAreaId, PRINOVIO2D365_BOM[] boms)
        {
            // Only lines whose ITEMNAME is null or empty are visited. Lines that already have a
            // name keep their item group id untouched.
            foreach (var b in boms.Where(it => string.IsNullOrEmpty(it.ITEMNAME)))
            {
                // Runs one database query per unnamed line, so a BOM with ten unnamed lines makes
                // ten lookups.
                var bom = GetBomName(dataAreaId, b.ITEMID);
                // When the item is not found, the line is left as it was, still with an empty
                // name.
                if (bom == null)
                {
                    continue;
                }
                b.ITEMNAME = bom.ITEMNAME;
                // The group id is overwritten together with the name, even if the line already
                // carried one.
                b.ITEMGROUPID = bom.ITEMGROUPID;
            }
            return boms;
        }

        /// <summary>
        /// Reads the default inventory dimension from the item's sales setup. The list holds at
        /// most one entry and is empty when the item has none.
        /// </summary>
        public List<ItemInventDim> GetDefaultInventDim(string dataAreaId, string itemId)
        {
            // TOP 1 limits the result to a single row, and rows whose default dimension id is
            // 'AllBlank' are excluded. There is no ORDER BY, so if several rows qualify, the one
            // returned is not fixed.
            return Query<ItemInventDim>($@"SELECT TOP 1 ITEMID, id.INVENTDIMID, INVENTDIMIDDEFAULT, id.INVENTSITEID, id.INVENTLOCATIONID
FROM [INVENTITEMSALESSETUP] iiss INNER JOIN INVENTDIM id ON iiss.INVENTDIMIDDEFAULT = id.INVENTDIMID AND iiss.DATAAREAID = id.DATAAREAID
WHERE iiss.DATAAREAID = '{EscapeSqlLiteral(dataAreaId)}' AND ITEMID = '{EscapeSqlLiteral(itemId)}' AND iiss.INVENTDIMIDDEFAULT <> 'AllBlank'");
        }

        #region CoProduct

        /// <summary>
        /// Backing field for CobyManager. It stays null until the property is first read.
        /// </summary>
        IFormulaCobyManager cobyManager;
        /// <summary>
        /// Builds the co-product manager on first access and hands it this manager. Later reads
        /// return the same instance for the lifetime of this object.
        /// </summary>
        internal IFormulaCobyManager CobyManager 
        {
            get 
            {
                if (cobyManager == null)
                {
                    cobyManager = new FormulaCoByManager(this);
                }
                return cobyManager;
            }
        }

        /// <summary>
        /// Forwards the call to the co-product manager unchanged and returns its answer.
        /// </summary>
        public string FindMainItem(string dataAreaId, string itemId)
        {
            return CobyManager.FindMainItem(dataAreaId, itemId);
        }

        /// <summary>
        /// Forwards the call to the co-product manager. The message out parameter is whatever that
        /// manager sets.
        /// </summary>
        public bool CanCombine(string dataAreaId, string[] itemIds, out string message)
        {
            return CobyManager.CanCombine(dataAreaId, itemIds, out message);
        }


        /// <summary>
        /// Turns two parallel arrays into co-product rows for one production order and sends them
        /// in a single service call.
        /// </summary>
        public void UpdateProdCoBy(string dataAreaId, string prodId, string[] itemId, int[] qty)
        {
            var data = new List<PRINOVIO2D365_ProdTable>();
            // Items and quantities are paired by index. A qty array shorter than itemId throws
            // IndexOutOfRangeException, and extra qty entries are ignored.
            for (int i = 0; i < itemId.Length; i++)
            {
                data.Add(new PRINOVIO2D365_ProdTable
                {
                    PRODID = prodId,
                    ITEMID = itemId[i],
                    QTYSTUP = qty[i]
                });
            }

            // Rows with the same item are merged by summing their quantities, then any item whose
            // total is zero or less is dropped. For example, items A, B, A with quantities 2, 0, 3
            // become A with 5, and B is removed.
            data = data
                .GroupBy(b => b.ITEMID)
                .Select(s => new PRINOVIO2D365_ProdTable
                {
                    PRODID = prodId,
                    ITEMID = s.Key,
                    QTYSTUP = s.Sum(x => x.QTYSTUP)
                })
                .Where(w => w.QTYSTUP > 0)
                .ToList();

            // Sends the grouped rows, and an empty array if every total was dropped. The response
            // is discarded, so failures surface only as exceptions.
            Client.UpdateCoProduct(new UpdateCoProduct
            { 
                DataareaId = dataAreaId,
                List_ProdCo = data.ToArray()
            
            });
        }
        #endregion
    }
}
