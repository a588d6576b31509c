/*
 * Closes the shared generic Infolog types over this service group's own entry and message type,
 * and declares the SOAP fault detail; all of them use the same data-contract namespace as the
 * generic bases.
 */
using System.Runtime.Serialization;

namespace D365.Soap.PRINOVIO2D365ServiceGroup
{
    [DataContract(Namespace = InfologNamespace.Value)]
    public class Infolog : Infolog<InfologEntry>
    {
    }

    [DataContract(Namespace = InfologNamespace.Value)]
    public class InfologEntry : InfologEntry<InfologType>
    {
    }

    /// <summary>
    /// Through EnumMember, values are serialized by their member names, not by their numbers.
    /// </summary>
    [DataContract(Namespace = InfologNamespace.Value)]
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
    [DataContract(Namespace = InfologNamespace.Value)]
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
