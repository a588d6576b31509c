/*
 * Row shape for the county address view, read without a key through DatawarehouseContext. The
 * connector selects one row by Countyid and Stateid.
 */
#nullable disable

namespace D365Library.Models.Datawarehouse
{
    public partial class Go5VwLogisticsAddressCounty
    {
        public string Countryregionid { get; set; }
        public string CountycodeIt { get; set; }
        public string CountycodeSp { get; set; }
        public string Countyid { get; set; }
        public string Name { get; set; }
        public long PropertiesRu { get; set; }
        public string Stateid { get; set; }
        public long Partition { get; set; }
        public long Recid { get; set; }
        public int Recversion { get; set; }
    }
}
