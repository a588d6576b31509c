/*
 * Pairs a status code and description with a list of address records returned by the address
 * service.
 */
using System.Collections.Generic;
using D365.Soap.PRINOVIO2D365ServiceGroup;

namespace D365Library.Models
{
    public class AddressApiResponse
    {
        public Status status { get; set; } = null!;
        public List<PRINOVIO2D365_AxAddress> data { get; set; } = null!;
    }

    public class Status
    {
        public string code { get; set; } = null!;
        public string description { get; set; } = null!;
    }
}
