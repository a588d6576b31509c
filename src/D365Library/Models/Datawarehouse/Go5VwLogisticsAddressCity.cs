/*
 * Row shape for the city address view. The string properties hold text columns that
 * DatawarehouseContext configures as required with maximum lengths, and the numeric properties are
 * non-nullable value types. With nullable annotations disabled, the compiler gives no null
 * warnings for these strings.
 */
#nullable disable

namespace D365Library.Models.Datawarehouse
{
    public partial class Go5VwLogisticsAddressCity
    {
        public string Citykey { get; set; }
        public string Countryregionid { get; set; }
        public string Countyid { get; set; }
        public string Description { get; set; }
        public string IbgecodeBr { get; set; }
        public string MunicipalitycodeIt { get; set; }
        /// <summary>
        /// Compared with the cityId argument in the connector's city lookup.
        /// </summary>
        public string Name { get; set; }
        public long PropertiesRu { get; set; }
        public string Stateid { get; set; }
        public string CitykanaJp { get; set; }
        public string CitycodeIt { get; set; }
        public long Partition { get; set; }
        public long Recid { get; set; }
        public int Recversion { get; set; }
        public int AddresslevelRu { get; set; }
        public long Settlementrecid { get; set; }
        public long Cityrecid { get; set; }
    }
}
