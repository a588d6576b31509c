/*
 * Turns the program's expense models into requests for a SOAP travel-expense service and turns its
 * replies back into results. Creating an expense sends one header entry together with one entry
 * per transaction. Submitting and attaching files address an existing expense by the number passed
 * as expenseId. Every call is scoped to the given dataAreaId. Each write call wraps the service's
 * result text in a D365Response, marks it failed only when the returned infolog holds an Error
 * entry, and copies the infolog messages into Logs. Cost types are read back and mapped to
 * D365CostType.
 */
using AutoMapper;
using D365.Auth;
using D365.Soap.Vallemex_TrvExpServiceG;
using D365Library.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace D365Library.Managers
{
    class VenioServiceManager : SoapManagerBase<Vallemex_TrvExpenseService, Vallemex_TrvExpenseServiceClient>, IVenioServiceManager
    {
        /// <summary>
        /// The client, configuration and mapper all go to SoapManagerBase, and the Client used by
        /// every method below comes from there.
        /// </summary>
        public VenioServiceManager(Vallemex_TrvExpenseServiceClient client, ClientConfiguration clientConfiguration, IMapper mapper) : base(client, clientConfiguration, mapper)
        {
        }
        #region Async Methods

        #region CreateExpense

        public async Task<D365Response<string>> CreateExpenseAsync(D365Expense expense, string dataAreaId)
        {
            // Each transaction row takes its Department from the expense header, while its other
            // dimensions come from the transaction itself. An empty Transactions list sends an
            // empty transaction array.
            var res = await Client.CreateTrvExpenseAsync(new CreateTrvExpense()
            {
                List_TrvExpTable = new Vallemex_clsListTrvExpTableServ[]
                  {
                          new Vallemex_clsListTrvExpTableServ()
                          {
                              // The header array always holds exactly one element, built from the
                              // expense itself.
                              BOINONBOI = expense.BOINONBOI,
                              BusinessUnit = expense.BusinessUnit,
                              Department= expense.Department,
                              Destination = expense.Destination,
                              PersonnelNumber=expense.PersonnelNumber,
                              Project = expense.Project,
                              Purpose = expense.Purpose,
                              Description=expense.Description
                          }
                  },
                List_TrvExpTrans = expense.Transactions.Select(s => new Vallemex_clsListTrvExpTransServ()
                {
                    BOINONBOI = s.BOINONBOI,
                    AmountCurr = s.Amount,
                    BusinessUnit = s.BusinessUnit,
                    CostType = s.CostType,
                    Department = expense.Department,
                    KMOwnCar = s.DistanceKM,
                    Project = s.Project,
                    TransDate = s.TransactionDate,
                    AdditionalInformation = s.Description
                }).ToArray(),
                DataareaId = dataAreaId

            });
            // IsSuccess works as follows: a null infolog gives true. Null Entries makes Any yield
            // null, and null != true is true. Entries of types Info and Error give false. Logs
            // stays null whenever the infolog or its entries are null.
            return new D365Response<string>(res.result)
            {
                IsSuccess = res.Infolog is null || res.Infolog.Entries?.Any(a => a.Type == InfologType.Error) != true,
                Logs = res.Infolog?.Entries?.Select(s => s.Message).ToArray()
            };
        }
        public async Task<List<D365CostType>> GetCostTypesAsync(string dataAreaId)
        {
            var req = new GetCostType() { dataAreaId = dataAreaId };
            var res = (await Client.GetCostTypeAsync(req)).result;
            // Fields are renamed on the way out: CostTxt becomes CostName and ExpType becomes
            // CostTypeId, while CostType and StdPaiMethod keep their names.
            return res.Select(s => new D365CostType()
            {
                CostName=s.CostTxt,
                CostType=s.CostType,
                CostTypeId=s.ExpType,
                StdPaiMethod=s.StdPaiMethod
            }).ToList();
        }

        #endregion
        #region SubmitExpense

        public async Task<D365Response<string>> SubmitExpenseAsync(string expenseId, string dataAreaId)
        {
            // The expense number travels in _TrvExpNumber alongside the company in DataareaId.
            var req = new SubmitTrvExpense()
            {
                DataareaId = dataAreaId,
                _TrvExpNumber = expenseId
            };
            var res = await Client.SubmitTrvExpenseAsync(req);
            // Uses the same success and log rule as CreateExpenseAsync.
            return new D365Response<string>(res.result)
            {
                IsSuccess = res.Infolog is null || res.Infolog.Entries?.Any(a => a.Type == InfologType.Error) != true,
                Logs = res.Infolog?.Entries?.Select(s => s.Message).ToArray()
            };
        }

        #endregion

        #region AttachExpenseFile


        public async Task<D365Response<string>> AttachExpenseFileAsync(string expenseId, List<D365ExpenseFile> expenseFiles, string dataAreaId)
        {
            // DocumentType is sent as its ToString name, FileName is upper-cased (report.pdf
            // becomes REPORT.PDF), and a null Note becomes an empty string, so each file maps to
            // exactly one attachment entry.
            var req = new TrvExpAttachFile()
            {
                DataareaId = dataAreaId,
                _TrvExpNumber = expenseId,
                List_TrvExpAttachFile = expenseFiles.Select(s => new Vallemex_clsListTrvExpAttachFile()
                {
                    Docutype = s.DocumentType.ToString(),
                    FileName = s.FileName.ToUpper(),
                    Note = s.Note ?? string.Empty,
                    Byte = s.ContentByte
                }).ToArray()
            };
            var res = await Client.TrvExpAttachFileAsync(req);
            return new D365Response<string>(res.result)
            {
                IsSuccess = res.Infolog is null || res.Infolog.Entries?.Any(a => a.Type == InfologType.Error) != true,
                Logs = res.Infolog?.Entries?.Select(s => s.Message).ToArray()
            };
        }
        /// <summary>
        /// This is the blocking counterpart of AttachExpenseFileAsync. It builds an identical
        /// request and applies the same success rule, but calls the synchronous service operation.
        /// </summary>
        public D365Response<string> AttachExpenseFile(string expenseId, List<D365ExpenseFile> expenseFiles, string dataAreaId)
        {
            var req = new TrvExpAttachFile()
            {
                DataareaId = dataAreaId,
                _TrvExpNumber = expenseId,
                List_TrvExpAttachFile = expenseFiles.Select(s => new Vallemex_clsListTrvExpAttachFile()
                {
                    Docutype = s.DocumentType.ToString(),
                    FileName = s.FileName.ToUpper(),
                    Note = s.Note ?? string.Empty,
                    Byte = s.ContentByte
                }).ToArray()
            };
            var res = Client.TrvExpAttachFile(req);
            return new D365Response<string>(res.result)
            {
                IsSuccess = res.Infolog is null || res.Infolog.Entries?.Any(a => a.Type == InfologType.Error) != true,
                Logs = res.Infolog?.Entries?.Select(s => s.Message).ToArray()
            };
        }
        #endregion
        #endregion
    }
}
