/*
 * Declares the asynchronous user, ledger and dimension calls, each answering with a D365Response
 * that wraps a string or, for the two lookups, a string array. Most members take the company's
 * dataAreaId directly; the two dimension creators take a single request object instead.
 */
using D365.Models;
using D365.Soap.Vallemex_EmpeoServiceGroup;
using D365Library.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace D365Library.Managers
{
    public interface IEmpeoServiceManager
    {
        Task<D365Response<string>> AddUserAsync(string dataAreaId, D365User user);
        /// <summary>
        /// params lets callers pass users one by one, as an array, or none at all.
        /// </summary>
        Task<D365Response<string>> AddUsersAsync(string dataAreaId, params D365User[] users);
        Task<D365Response<string>> DisableUserAsync(string dataAreaId, string userId);
        Task<D365Response<string>> EnableUserAsync(string dataAreaId, string userId);
        /// <summary>
        /// Parameter order is reversed here: the ledger list comes first and dataAreaId second.
        /// </summary>
        Task<D365Response<string>> CreateLedgerAsync(List<D365Ledger> ledgers, string dataAreaId);
        Task<D365Response<string>> CreateLedgerDimensionAsync(CreateLedgerDimension request);
        Task<D365Response<string[]>> GetAccountStructuresAsync(string dataAreaId);
        Task<D365Response<string>> CreateDefaultDimensionAsync(CreateDefaultDimension request);
        Task<D365Response<string[]>> GetJournalNamesAsync(string dataAreaId);
    }
}
