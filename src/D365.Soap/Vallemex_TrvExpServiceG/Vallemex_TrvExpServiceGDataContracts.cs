/*
 * Data contracts for cost types, expense attachments, expense headers and expense lines of the
 * travel expense service group; the assembly-level ContractNamespace gives DataContract types in
 * this CLR namespace the Dynamics.AX.Application contract namespace.
 */
using System;
using System.Runtime.Serialization;

[assembly: ContractNamespace("http://schemas.datacontract.org/2004/07/Dynamics.AX.Application", ClrNamespace = "D365.Soap.Vallemex_TrvExpServiceG")]

namespace D365.Soap.Vallemex_TrvExpServiceG
{
    /// <summary>
    /// Members carry no Order, so DataContractSerializer writes them in ordinal name order; in each
    /// class here the properties are already declared in that order.
    /// </summary>
    [DataContract]
    public class Vallemex_clsCostType
    {
        [DataMember]
        public string CostTxt { get; set; }

        [DataMember]
        public string CostType { get; set; }

        [DataMember]
        public int ExpType { get; set; }

        [DataMember]
        public string StdPaiMethod { get; set; }
    }

    [DataContract]
    public class Vallemex_clsListTrvExpAttachFile
    {
        /// <summary>
        /// DataContractSerializer writes a byte array as one base64 text element, so the whole file
        /// content travels inside the message.
        /// </summary>
        [DataMember]
        public byte[] Byte { get; set; }

        [DataMember]
        public string Docutype { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string Note { get; set; }
    }

    /// <summary>
    /// Header and line contracts both carry BOINONBOI, BusinessUnit, Department and Project;
    /// BOINONBOI sorts before BusinessUnit because upper-case O comes before lower-case u.
    /// </summary>
    [DataContract]
    public class Vallemex_clsListTrvExpTableServ
    {
        [DataMember]
        public string BOINONBOI { get; set; }

        [DataMember]
        public string BusinessUnit { get; set; }

        [DataMember]
        public string Department { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Destination { get; set; }

        [DataMember]
        public string PersonnelNumber { get; set; }

        [DataMember]
        public string Project { get; set; }

        [DataMember]
        public string Purpose { get; set; }
    }

    [DataContract]
    public class Vallemex_clsListTrvExpTransServ
    {
        [DataMember]
        public string AdditionalInformation { get; set; }

        [DataMember]
        public decimal AmountCurr { get; set; }

        [DataMember]
        public string BOINONBOI { get; set; }

        [DataMember]
        public string BusinessUnit { get; set; }

        [DataMember]
        public string CostType { get; set; }

        [DataMember]
        public string Department { get; set; }

        [DataMember]
        public decimal KMOwnCar { get; set; }

        [DataMember]
        public string Project { get; set; }

        [DataMember]
        public DateTime TransDate { get; set; }
    }
}
