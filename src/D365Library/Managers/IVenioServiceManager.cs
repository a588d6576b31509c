/*
 * Declares expense and cost-type operations. Unlike the other managers, dataAreaId comes last in
 * every parameter list.
 */
using D365Library.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace D365Library.Managers
{
    public interface IVenioServiceManager
    {
        public Task<List<D365CostType>> GetCostTypesAsync(string dataAreaId);
        public Task<D365Response<string>> CreateExpenseAsync(D365Expense expense, string dataAreaId);
        public Task<D365Response<string>> SubmitExpenseAsync(string expenseId, string dataAreaId);
        /// <summary>
        /// The async and synchronous AttachExpenseFile forms share one parameter list and the same
        /// D365Response&lt;string&gt; result type.
        /// </summary>
        public Task<D365Response<string>> AttachExpenseFileAsync(string expenseId, List<D365ExpenseFile> expenseFiles, string dataAreaId);
        public D365Response<string> AttachExpenseFile(string expenseId, List<D365ExpenseFile> expenseFiles, string dataAreaId);
    }
}
