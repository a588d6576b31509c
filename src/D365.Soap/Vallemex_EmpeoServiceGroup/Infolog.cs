/*
 * Closes the shared generic Infolog and InfologEntry types over this group's entry and
 * message-level types in the InfologNamespace contract namespace; the three EnumMember values
 * travel by name.
 */
using System.Runtime.Serialization;

namespace D365.Soap.Vallemex_EmpeoServiceGroup
{
    [DataContract(Namespace = InfologNamespace.Value)]
    public class Infolog : Infolog<InfologEntry>
    {
    }

    [DataContract(Namespace = InfologNamespace.Value)]
    public class InfologEntry : InfologEntry<InfologType>
    {
    }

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
}
