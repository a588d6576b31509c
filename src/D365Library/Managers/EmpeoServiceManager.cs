/*
 * Wraps a generated SOAP client for employee, dimension, ledger and lookup calls on one service
 * and turns each reply into a D365Response. Each method builds or forwards a request, awaits one
 * call on the Client held by the base class, and converts the reply in the same way. The reply's
 * result becomes the payload, IsSuccess is false only when an Infolog entry has Error type, and
 * Logs holds the message of every entry. User and ledger models go through the mapper handed to
 * the base constructor before sending.
 */
using AutoMapper;
using D365.Auth;
using D365.Models;
using D365.Soap.Vallemex_EmpeoServiceGroup;
using D365Library.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace D365Library.Managers
{
    internal class EmpeoServiceManager : SoapManagerBase<Vallemex_clsEmpeoService, Vallemex_clsEmpeoServiceClient>, IEmpeoServiceManager
    {
        /// <summary>
        /// Adds nothing beyond the base class, which takes the client, configuration and mapper
        /// used by every method here.
        /// </summary>
        public EmpeoServiceManager(Vallemex_clsEmpeoServiceClient client, ClientConfiguration clientConfiguration, IMapper mapper) : base(client, clientConfiguration, mapper)
        {
        }

        /// <summary>
        /// Wraps the single user in the params array, so it is the same single service call as a
        /// batch of one.
        /// </summary>
        public Task<D365Response<string>> AddUserAsync(string dataAreaId, D365User user)
        {
            return AddUsersAsync(dataAreaId, user);
        }

        /// <summary>
        /// All users travel in one CreateEmployee request, so the caller gets one result and one
        /// set of log messages for the whole batch, not one per user.
        /// </summary>
        public async Task<D365Response<string>> AddUsersAsync(string dataAreaId, params D365User[] users)
        {
            var response = await Client.CreateEmployeeAsync(new CreateEmployee()
            {
                dataAreaId = dataAreaId,
                List_Empeo = mapper.Map<Vallemex_clsEmpeoEmployeeList[]>(users)
            });

            // The success rule tolerates a missing Infolog or a missing Entries list: with Entries
            // null the Any call yields null, and null != true is true. With entries of types Info
            // and Error, Any returns true, so IsSuccess is false. Logs is null when Infolog is
            // null and otherwise includes warning and info messages as well as errors.
            return new D365Response<string>(response.result)
            {
                IsSuccess = response.Infolog is null || response.Infolog.Entries?.Any(a => a.Type == InfologType.Error) != true,
                Logs = response.Infolog?.Entries?.Select(s => s.Message).ToArray()
            };
        }

        public async Task<D365Response<string>> DisableUserAsync(string dataAreaId, string userId)
        {
            // Sends a one-item employee list in which only EmployeeId is set; every other field of
            // that entry keeps its default value.
            var response = await Client.DisableUserAsync(new DisableUser()
            {
                dataAreaId = dataAreaId,
                List_Empeo = new[]
                {
                    new Vallemex_clsEmpeoEmployeeList()
                    {
                        EmployeeId = userId
                    }
                }
            });

            return new D365Response<string>(response.result)
            {
                IsSuccess = response.Infolog is null || response.Infolog.Entries?.Any(a => a.Type == InfologType.Error) != true,
                Logs = response.Infolog?.Entries?.Select(s => s.Message).ToArray()
            };
        }

        public async Task<D365Response<string>> EnableUserAsync(string dataAreaId, string userId)
        {
            // Mirrors DisableUserAsync: the same one-entry list with only EmployeeId set, sent to
            // the enable operation.
            var response = await Client.EnableUserAsync(new EnableUser()
            {
                dataAreaId = dataAreaId,
                List_Empeo = new[]
                {
                    new Vallemex_clsEmpeoEmployeeList()
                    {
                        EmployeeId = userId
                    }
                }
            });

            return new D365Response<string>(response.result)
            {
                IsSuccess = response.Infolog is null || response.Infolog.Entries?.Any(a => a.Type == InfologType.Error) != true,
                Logs = response.Infolog?.Entries?.Select(s => s.Message).ToArray()
            };
        }

        /// <summary>
        /// Forwards the caller's request unchanged, so the caller must fill in every field the
        /// service needs, including the company.
        /// </summary>
        public async Task<D365Response<string>> CreateDefaultDimensionAsync(CreateDefaultDimension request)
        {
            var response = await Client.CreateDefaultDimensionAsync(request);

            return new D365Response<string>(response.result)
            {
                IsSuccess = response.Infolog is null || response.Infolog.Entries?.Any(a => a.Type == InfologType.Error) != true,
                Logs = response.Infolog?.Entries?.Select(s => s.Message).ToArray()
            };
        }

        /// <summary>
        /// Forwards the caller's request unchanged, like CreateDefaultDimensionAsync, and builds
        /// the response with the same success and log rules.
        /// </summary>
        public async Task<D365Response<string>> CreateLedgerDimensionAsync(CreateLedgerDimension request)
        {
            var response = await Client.CreateLedgerDimensionAsync(request);

            return new D365Response<string>(response.result)
            {
                IsSuccess = response.Infolog is null || response.Infolog.Entries?.Any(a => a.Type == InfologType.Error) != true,
                Logs = response.Infolog?.Entries?.Select(s => s.Message).ToArray()
            };
        }

        public async Task<D365Response<string>> CreateLedgerAsync(List<D365Ledger> ledgers, string dataAreaId)
        {
            // The mapper turns the ledger models into the service's list items before the request
            // is built, so the mapping setup decides which fields reach the service.
            var mappedLedgers = mapper.Map<Vallemex_clsCreateLedgerList[]>(ledgers);

            var response = await Client.CreateLedgerAsync(new CreateLedger()
            {
                dataAreaId = dataAreaId,
                List_CreateLedgerList = mappedLedgers
            });

            return new D365Response<string>(response.result)
            {
                IsSuccess = response.Infolog is null || response.Infolog.Entries?.Any(a => a.Type == InfologType.Error) != true,
                Logs = response.Infolog?.Entries?.Select(s => s.Message).ToArray()
            };
        }

        /// <summary>
        /// Unlike the create calls, the payload here is a string array taken directly from the
        /// reply.
        /// </summary>
        public async Task<D365Response<string[]>> GetAccountStructureAsync(GetAccountStructure request)
        {
            var response = await Client.GetAccountStructureAsync(request);

            return new D365Response<string[]>(response.result)
            {
                IsSuccess = response.Infolog is null || response.Infolog.Entries?.Any(a => a.Type == InfologType.Error) != true,
                Logs = response.Infolog?.Entries?.Select(s => s.Message).ToArray()
            };
        }

        /// <summary>
        /// Sends a request that sets only dataAreaId. It uses the same service operation as
        /// GetAllAccountStructureAsync, which takes a request built by the caller instead.
        /// </summary>
        public async Task<D365Response<string[]>> GetAccountStructuresAsync(string dataAreaId)
        {
            var response = await Client.GetAllAccountStructureAsync(new GetAllAccountStructure()
            {
                dataAreaId = dataAreaId
            });

            return new D365Response<string[]>(response.result)
            {
                IsSuccess = response.Infolog is null || response.Infolog.Entries?.Any(a => a.Type == InfologType.Error) != true,
                Logs = response.Infolog?.Entries?.Select(s => s.Message).ToArray()
            };
        }

        /// <summary>
        /// Forwards the caller's request as is, for callers that need to set more than dataAreaId.
        /// </summary>
        public async Task<D365Response<string[]>> GetAllAccountStructureAsync(GetAllAccountStructure request)
        {
            var response = await Client.GetAllAccountStructureAsync(request);

            return new D365Response<string[]>(response.result)
            {
                IsSuccess = response.Infolog is null || response.Infolog.Entries?.Any(a => a.Type == InfologType.Error) != true,
                Logs = response.Infolog?.Entries?.Select(s => s.Message).ToArray()
            };
        }

        /// <summary>
        /// Asks for all journal names of one company, sets only dataAreaId, and returns the names
        /// as the string array payload.
        /// </summary>
        public async Task<D365Response<string[]>> GetJournalNamesAsync(string dataAreaId)
        {
            var response = await Client.GetAllJournalNameAsync(new GetAllJournalName()
            {
                dataAreaId = dataAreaId
            });

            return new D365Response<string[]>(response.result)
            {
                IsSuccess = response.Infolog is null || response.Infolog.Entries?.Any(a => a.Type == InfologType.Error) != true,
                Logs = response.Infolog?.Entries?.Select(s => s.Message).ToArray()
            };
        }
    }
}
