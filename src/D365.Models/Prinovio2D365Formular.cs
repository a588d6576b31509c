/*
 * Flat serializable record for one formula line. It holds product and item identity, item group,
 * unit, price, configuration and inventory dimension ids, service classification, remark, a
 * grouping key, a quantity range given by from and to amounts, and a manual flag kept as text.
 */
using System.Runtime.Serialization;

namespace D365.Models
{
    public class Prinovio2D365Formular
    {
        [DataMember]
        public string ProductNumber { get; set; }

        [DataMember]
        public string ItemId { get; set; }

        [DataMember]
        public string ItemName { get; set; }

        [DataMember]
        public string ItemGroupId { get; set; }

        [DataMember]
        public string UnitId { get; set; }

        [DataMember]
        public double Price { get; set; }

        [DataMember]
        public string ConfigId { get; set; }

        [DataMember]
        public string InventDimId { get; set; }

        [DataMember]
        public string ServiceType { get; set; }

        [DataMember]
        public string ServiceGroup { get; set; }

        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public string GroupBy { get; set; }

        /// <summary>
        /// Both range bounds are plain doubles that default to 0 when not set.
        /// </summary>
        [DataMember]
        public double QuantityAmountFrom { get; set; }

        [DataMember]
        public double QuantityAmountTo { get; set; }

        [DataMember]
        public string IsManual { get; set; }
    }
}
