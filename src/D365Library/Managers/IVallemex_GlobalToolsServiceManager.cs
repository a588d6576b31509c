/*
 * Declares asynchronous helpers for labels, stored procedure text, user and report context
 * lookups, report rendering to bytes, and auto-print inserts.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using D365.Soap.PRINOVIO2D365ServiceGroup;

namespace D365Library.Managers
{
    public interface IVallemex_GlobalToolsServiceManager
    {
        Task<Vallemex_SVcls_ImageToByte> GetDeliveryNoteLabel(string dataAreaId, string deliveynoteId);
        Task<string> RunStoredProcedureReturnStrAsync(string dataAreaId, string strExce);
        Task<string> GetCurrentUserContextAsync(string dataAreaId, string userId);
        Task<string> GetAxReportContextAsync(string dataAreaId);
        /// <summary>
        /// format defaults to "PDF" and skipLogin to false when omitted.
        /// </summary>
        Task<byte[]> RunReportExecutionServiceAsync(string dataAreaId, string reportName, string designName,
            Dictionary<string, string> parameterSet, string format = "PDF", bool skipLogin = false);
        /// <summary>
        /// The report-center variant takes neither a dataAreaId nor a skipLogin option.
        /// </summary>
        Task<byte[]> RunReportExecutionServiceReportCenterAsync(string reportName,
            Dictionary<string, string> parameterSet, string format = "PDF");
        Task<string> GetUserIdbyUserNameAsync(string dataAreaId, string userName);
        /// <summary>
        /// eDocu defaults to 0 and filePath to an empty string.
        /// </summary>
        Task<string> InsertAutoPrintAsync(string dataAreaId, string docuNum, string docType,
            string userId, int eDocu = 0, string filePath = "");
    }
}
