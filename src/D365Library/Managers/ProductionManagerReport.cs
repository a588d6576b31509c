/*
 * Provides thin synchronous wrappers around four production-journal SOAP operations: report as
 * finished, picking list, route card and job card. Each method copies its arguments into that
 * operation's request object and returns the response's result string without checking it. The
 * route card and job card requests take identical inputs and differ only in the operation called.
 */
using AutoMapper;
using D365.Auth;
using D365.Soap;
using D365.Soap.PRINOVIO2D365ServiceGroup;

namespace D365Library.Managers
{
    internal class ProductionManagerReport : SoapManagerBase<PRINOVIO2D365Service, PRINOVIO2D365ServiceClient>, IProductionManagerReport
    {
        public ProductionManagerReport(PRINOVIO2D365ServiceClient client, ClientConfiguration clientConfiguration, IMapper mapper) : base(client, clientConfiguration, mapper)
        {
        }

        /// <summary>
        /// Journal headers and production lines are sent together; isPost defaults to Yes.
        /// </summary>
        public string CreateReportAsFinish(string dataAreaId, Vallemex_SVcls_ProdJournalTable[] prodJournalTable, Vallemex_SVcls_ProdJournalProd[] prodJournalProd, NoYes isPost = NoYes.Yes)
        {
            var result = this.Client.CreateReportAsFinish(new CreateReportAsFinish()
            {
                dataAreaId = dataAreaId,
                List_JournalTable = prodJournalTable,
                List_JournalTrans = prodJournalProd,
                IsPost = isPost
            });
            return result.result;
        }

        /// <summary>
        /// This is the only operation that also takes an approving user, sent as an empty string
        /// when the caller omits it.
        /// </summary>
        public string CreatePickingList(string dataAreaId, Vallemex_SVcls_ProdJournalTable[] prodJournalTable, Vallemex_SVcls_ProdJournalBom[] prodJournalBom, NoYes isPost = NoYes.Yes, string _userApprove = "")
        {
            var result = this.Client.CreatePickingList(new CreatePickingList()
            {
                dataAreaId = dataAreaId,
                List_JournalTable = prodJournalTable,
                List_ProdJournalBom = prodJournalBom,
                IsPost = isPost,
                _userApprove = _userApprove
            });
            return result.result;
        }


        /// <summary>
        /// This request type names its fields with leading underscores, unlike the two above, so
        /// each mapping must follow its own request's field names.
        /// </summary>
        public string CreateRouteCard(string dataAreaId, Vallemex_SVcls_ProdJournalTable[] prodJournalTable, PRINOVIO2D365_ProdJournalRoute[] prodJournalRoute, NoYes isPost = NoYes.Yes)
        {
            var result = this.Client.CreateRouteCard(new CreateRouteCard()
            {
                _dataAreaId = dataAreaId,
                _listProdJournalTable = prodJournalTable,
                _listProdJournalRoute = prodJournalRoute,
                _isPost = isPost
            });
            return result.result;
        }

        /// <summary>
        /// Takes exactly the same inputs as CreateRouteCard; only the operation called differs.
        /// </summary>
        public string CreateJobCard(string dataAreaId, Vallemex_SVcls_ProdJournalTable[] prodJournalTable, PRINOVIO2D365_ProdJournalRoute[] prodJournalRoute, NoYes isPost = NoYes.Yes)
        {
            var result = this.Client.CreateJobCard(new CreateJobCard()
            {
                _dataAreaId = dataAreaId,
                _listProdJournalTable = prodJournalTable,
                _listProdJournalRoute = prodJournalRoute,
                _isPost = isPost
            });
            return result.result;
        }
    }
}
