/*
 * Data contracts for ledger lines and employee records sent to the Empeo service group; the
 * assembly-level ContractNamespace maps this CLR namespace to the Dynamics.AX.Application contract
 * namespace, which applies to each DataContract type here that sets no Namespace of its own.
 */
using System;
using System.Runtime.Serialization;

[assembly: ContractNamespace("http://schemas.datacontract.org/2004/07/Dynamics.AX.Application", ClrNamespace = "D365.Soap.Vallemex_EmpeoServiceGroup")]

namespace D365.Soap.Vallemex_EmpeoServiceGroup
{
    public enum DebitCredit
    {
        Debit,
        Credit
    }

    /// <summary>
    /// With no Order on any DataMember, DataContractSerializer writes members in ordinal name
    /// order, so renaming a property changes both its element name and its position.
    /// </summary>
    [DataContract]
    public class Vallemex_clsCreateLedgerList
    {
        [DataMember]
        public D365Library.Models.LedgerJournalACType AccountType { get; set; }

        [DataMember]
        public string AccountTypeValue { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public DebitCredit DebitCredit { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string JournalName { get; set; }

        [DataMember]
        public string LedgerDimensionHeader { get; set; }

        [DataMember]
        public string LedgerDimensionValue { get; set; }

        [DataMember]
        public string LineDescription { get; set; }

        [DataMember]
        public DateTime TransDate { get; set; }
    }

    [DataContract]
    public class Vallemex_clsEmpeoEmployeeList
    {
        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string EmployeeId { get; set; }

        [DataMember]
        public DateTime EndDate { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string NAME { get; set; }

        [DataMember]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Lower-case title sorts after every upper-case name in ordinal order, so it is written
        /// last, after StartDate.
        /// </summary>
        [DataMember]
        public string title { get; set; }
    }
}
