using System.Runtime.Serialization;

namespace D365.Soap.PRINOVIO2D365ServiceGroup
{
    /// <summary>
    /// D365's Infolog: the messages an operation logged, sent back in a SOAP header.
    /// </summary>
    [DataContract(Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
    public class Infolog
    {
        [DataMember]
        public InfologEntry[] Entries { get; set; }
    }

    [DataContract(Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
    public class InfologEntry
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public InfologType Type { get; set; }
    }

    [DataContract(Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
    public enum InfologType
    {
        [EnumMember]
        Info,
        [EnumMember]
        Warning,
        [EnumMember]
        Error
    }

    /// <summary>
    /// Detail of a SOAP fault sent by D365.
    /// </summary>
    [DataContract(Namespace = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts")]
    public class Fault
    {
        [DataMember]
        public string ExceptionMessage { get; set; }

        [DataMember]
        public string ExceptionType { get; set; }

        [DataMember]
        public System.Guid? RequestId { get; set; }
    }
}
