/*
 * Extends the PRINOVIO2D365_BOM SOAP type with extra serializable fields: service type and group,
 * main item id, remark, a grouping key, a manual flag and a modification timestamp.
 */
using D365.Soap.PRINOVIO2D365ServiceGroup;
using System;
using System.Runtime.Serialization;

namespace D365.Models
{
    public class Prinovio2D365Bom2 : PRINOVIO2D365_BOM
    {
        [DataMember]
        public string ServiceType { get; set; }

        [DataMember]
        public string ServiceGroup { get; set; }

        [DataMember]
        public DateTime MODIFIEDDATETIME { get; set; }

        [DataMember]
        public string MainItemId { get; set; }

        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public string GroupBy { get; set; }

        /// <summary>
        /// IsManual is held as text, so whatever string the caller sets passes through unchanged.
        /// </summary>
        [DataMember]
        public string IsManual { get; set; }
    }
}
