using System.Runtime.Serialization;

namespace D365.Soap
{
    /// <summary>
    /// D365's Infolog: the messages an operation logged, sent back in a SOAP header.
    /// Each service namespace derives its own Infolog, InfologEntry and InfologType from these.
    /// </summary>
    [DataContract(Name = "InfologOf{0}", Namespace = InfologNamespace.Value)]
    public abstract class Infolog<TEntry>
    {
        [DataMember]
        public TEntry[] Entries { get; set; }
    }

    [DataContract(Name = "InfologEntryOf{0}", Namespace = InfologNamespace.Value)]
    public abstract class InfologEntry<TType>
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public TType Type { get; set; }
    }

    public static class InfologNamespace
    {
        public const string Value = "http://schemas.microsoft.com/dynamics/2010/01/datacontracts";
    }
}
