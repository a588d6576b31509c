/*
 * Looks up single rows from the three address views through the injected DatawarehouseContext.
 * Each method filters on the identifiers it is given and returns the first match, or null when
 * nothing matches, so callers must check the result. The connector keeps only the context.
 */
using AutoMapper;
using D365Library.Models.Datawarehouse.Interfaces;
using System.Linq;

namespace D365Library.Models.Datawarehouse.Connectors
{
    internal class DatawarehouseConnector: IDatawarehouseConnector
    {
        private readonly DatawarehouseContext _datawarehouseContext;

        public DatawarehouseConnector(DatawarehouseContext dbContext)
        {
            _datawarehouseContext = dbContext;
        }

        public Go5VwLogisticsAddressCity Go5LogisticsAddressCity(string cityId,string countyId,string stateId)
        {
            // The city is matched on its Name column against the cityId argument, not on an id
            // column. It must also match the county and state.
            return _datawarehouseContext.Go5VwLogisticsAddressCities.FirstOrDefault(w => w.Name == cityId && w.Countyid == countyId && w.Stateid == stateId);
        }

        public Go5VwLogisticsAddressCounty Go5LogisticsAddressCounty(string countyId,string stateId)
        {
            return _datawarehouseContext.Go5VwLogisticsAddressCounties.FirstOrDefault(w => w.Countyid == countyId && w.Stateid == stateId);
        }

        public Go5VwLogisticsAddressState Go5LogisticsAddressState(string stateId)
        {
            return _datawarehouseContext.Go5VwLogisticsAddressStates.FirstOrDefault(w => w.Stateid == stateId);
        }

    }
}
