/*
 * Declares lookups of a city, county or state record; narrower records are keyed by their own id
 * plus parent ids.
 */
namespace D365Library.Models.Datawarehouse.Interfaces
{
    public interface IDatawarehouseConnector
    {
        Go5VwLogisticsAddressCity Go5LogisticsAddressCity(string cityId, string countyId, string stateId);
        Go5VwLogisticsAddressCounty Go5LogisticsAddressCounty(string countyId, string stateId);
        Go5VwLogisticsAddressState Go5LogisticsAddressState(string stateId);
    }
}
