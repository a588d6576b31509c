/*
 * Declares one asynchronous call that returns the report for a single invoice id as raw bytes.
 */
using System.Threading.Tasks;

namespace D365Library.Managers
{
    public interface IReportManager
    {
        Task<byte[]> GetARBillReportAsync(string dataAreaId, string invoiceId);
    }
}
