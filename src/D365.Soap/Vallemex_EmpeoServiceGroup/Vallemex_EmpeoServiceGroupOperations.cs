/*
 * Request and response classes for each operation of the Empeo client: every request carries a
 * dataAreaId string, the employee and ledger requests add an array of records, and each response
 * class only closes ServiceResponse over its result type and this group's Infolog.
 */
using System;

namespace D365.Soap.Vallemex_EmpeoServiceGroup
{
    public class CreateDefaultDimension
    {
        public string dataAreaId { get; set; }
    }

    public class CreateDefaultDimensionResponse : ServiceResponse<string, Infolog>
    {
    }

    public class CreateEmployee
    {
        /// <summary>
        /// The same employee record type is used by CreateEmployee, DisableUser and EnableUser.
        /// </summary>
        public Vallemex_clsEmpeoEmployeeList[] List_Empeo { get; set; }
        public string dataAreaId { get; set; }
    }

    public class CreateEmployeeResponse : ServiceResponse<string, Infolog>
    {
    }

    public class CreateLedger
    {
        public Vallemex_clsCreateLedgerList[] List_CreateLedgerList { get; set; }
        public string dataAreaId { get; set; }
    }

    public class CreateLedgerResponse : ServiceResponse<string, Infolog>
    {
    }

    public class CreateLedgerDimension
    {
        public string dataAreaId { get; set; }
    }

    public class CreateLedgerDimensionResponse : ServiceResponse<string, Infolog>
    {
    }

    public class DisableUser
    {
        public Vallemex_clsEmpeoEmployeeList[] List_Empeo { get; set; }
        public string dataAreaId { get; set; }
    }

    public class DisableUserResponse : ServiceResponse<string, Infolog>
    {
    }

    public class EnableUser
    {
        public Vallemex_clsEmpeoEmployeeList[] List_Empeo { get; set; }
        public string dataAreaId { get; set; }
    }

    public class EnableUserResponse : ServiceResponse<string, Infolog>
    {
    }

    public class GetAccountStructure
    {
        public string dataAreaId { get; set; }
    }

    /// <summary>
    /// The three Get operations are typed with a string array result, the other operations with a
    /// single string.
    /// </summary>
    public class GetAccountStructureResponse : ServiceResponse<string[], Infolog>
    {
    }

    public class GetAllAccountStructure
    {
        public string dataAreaId { get; set; }
    }

    public class GetAllAccountStructureResponse : ServiceResponse<string[], Infolog>
    {
    }

    public class GetAllJournalName
    {
        public string dataAreaId { get; set; }
    }

    public class GetAllJournalNameResponse : ServiceResponse<string[], Infolog>
    {
    }
}
