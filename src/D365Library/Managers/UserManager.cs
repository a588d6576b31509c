/*
 * Wraps the employee SOAP client to create, end-date, enable and disable employees and to import
 * department expenses for a company. Each method maps its D365 model objects onto the service's
 * list types, sends one call and returns a string. That string is the result field for most calls,
 * or the whole response serialized to JSON for enable and disable.
 */
using AutoMapper;
using D365.Auth;
using D365.Models;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using D365Library.Models;
using Newtonsoft.Json.Linq;
using System.Linq;
using ServiceClient = D365.Soap.PRINOVIO2D365ServiceGroup.Vallemex_clsServiceEmpeoClient;
using ServiceContract = D365.Soap.PRINOVIO2D365ServiceGroup.Vallemex_clsServiceEmpeo;

namespace D365Library.Managers
{
	internal class UserManager : SoapManagerBase<ServiceContract, ServiceClient>, IUserManager
	{
		public UserManager(ServiceClient client, ClientConfiguration clientConfiguration, IMapper mapper) : base(client, clientConfiguration, mapper)
		{
		}

		/// <summary>
		/// Wraps the single user in a one-element array so it goes through the same mapping as
		/// AddUsers.
		/// </summary>
		public string AddUser(string dataAreaId, D365User user)
		{
			return AddUsers(dataAreaId, new[] { user });
		}

		/// <summary>
		/// All users are sent in one CreateEmployee call, with UserId mapped to Id and Name to
		/// NAME, and the service's result string is returned as is.
		/// </summary>
		public string AddUsers(string dataAreaId, params D365User[] users)
		{
			return Client.CreateEmployee(new CreateEmployee
			{
				DataareaId = dataAreaId,
				List_Empeo = users
					.Select(user => new Vallemex_clsListEmpeo
					{
						Email = user.Email,
						EmployeeId = user.EmployeeId,
						EndDate = user.EndDate,
						FirstName = user.FirstName,
						Id = user.UserId,
						LastName = user.LastName,
						NAME = user.Name,
						StartDate = user.StartDate,
						title = user.Title
					})
					.ToArray()
			})
			.result;
		}

		/// <summary>
		/// Only Id and EndDate are set on the employee entry, and the other fields stay at their
		/// defaults.
		/// </summary>
		public string InactiveUser(string dataAreaId, string userId, DateTime dateEffective)
		{
			return Client.EndDateEmployee(new EndDateEmployee
			{
				DataareaId = dataAreaId,
				List_Empeo = new[] { new Vallemex_clsListEmpeo { Id = userId, EndDate = dateEffective } }
			})
			.result;
		}

		/// <summary>
		/// Sends a single expense with the same field mapping used by ImportDepartmentExpenses.
		/// </summary>
		public string ImportDepartmentExpense(D365DepartmentExpense exp)
		{
			return Client.ImportEmpExpense(new ImportEmpExpense
			{
				DataareaId = exp.DataAreaId,
				List_Empeo = new[]
				{
					new Vallemex_clsListEmpExpense
					{
						No = exp.No,
						Amount = exp.Amount,
						Brn = exp.BranchCode,
						BrnName = exp.BranchName,
						Code = exp.ExpenseCode,
						CodeName = exp.ExpenseCodeName,
						Department = exp.DepartmentCode,
						DepartmentName = exp.DepartmentName,
						TransDate = exp.TransDate
					}
				}
			})
			.result;
		}

		/// <summary>
		/// The company comes from the first expense only, so every expense is sent under that
		/// DataareaId. An empty array makes First throw InvalidOperationException before any call
		/// is made.
		/// </summary>
		public string ImportDepartmentExpenses(D365DepartmentExpense[] exps)
		{
			return Client.ImportEmpExpense(new ImportEmpExpense
			{
				DataareaId = exps.First().DataAreaId,
				List_Empeo = exps.Select(exp => new Vallemex_clsListEmpExpense
				{
					No = exp.No,
					Amount = exp.Amount,
					Brn = exp.BranchCode,
					BrnName = exp.BranchName,
					Code = exp.ExpenseCode,
					CodeName = exp.ExpenseCodeName,
					Department = exp.DepartmentCode,
					DepartmentName = exp.DepartmentName,
					TransDate = exp.TransDate
				}).ToArray()
			})
			.result;
		}

		public string DisableUser(string dataAreaId, string userId, string employeeNo = null, string email = null)
		{
			var response = Client.DisableUser(new DisableUser
			{
				DataareaId = dataAreaId,
				List_Empeo = new[] { new Vallemex_clsListEmpeo { Id = userId, EmployeeId = employeeNo, Email = email } }
			});
			// Returns the full response object as JSON text rather than its result field, so
			// callers get every field the service sent back.
			return JObject.FromObject(response).ToString();
		}

		public string EnableUser(string dataAreaId, string userId, string employeeNo = null, string email = null)
		{
			var response = Client.EnableUser(new EnableUser
			{
				DataareaId = dataAreaId,
				List_Empeo = new[] { new Vallemex_clsListEmpeo { Id = userId, EmployeeId = employeeNo, Email = email } }
			});
			// Serialized the same way as DisableUser, as the whole response in JSON.
			return JObject.FromObject(response).ToString();
		}
	}
}
