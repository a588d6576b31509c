/*
 * Row shape for the state address view, returned by the connector's lookup on Stateid. Properties
 * map to the upper-case columns named in DatawarehouseContext, and Timezone, UnionterritoryIn and
 * Defaultstateforcountryregion are plain int values.
 */
#nullable disable

namespace D365Library.Models.Datawarehouse
{
    public partial class Go5VwLogisticsAddressState
    {
        public string Countryregionid { get; set; }
        public string Gnislocation { get; set; }
        public string Intrastatcode { get; set; }
        public string Name { get; set; }
        public long PropertiesRu { get; set; }
        public string StatecodeIt { get; set; }
        public string Stateid { get; set; }
        public int Timezone { get; set; }
        public string IbgecodeBr { get; set; }
        public int UnionterritoryIn { get; set; }
        public string StatecodeIn { get; set; }
        public long Partition { get; set; }
        public long Recid { get; set; }
        public int Recversion { get; set; }
        public int Defaultstateforcountryregion { get; set; }
    }
}
