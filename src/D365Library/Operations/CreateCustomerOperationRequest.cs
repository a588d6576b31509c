/*
 * Groups a company code with the customer, address and contact lists for a create-customer
 * operation; the lists are not initialized, so each is null until assigned.
 */
using D365.Soap.PRINOVIO2D365ServiceGroup;
using System.Collections.Generic;

namespace D365Library.Operations
{
    internal sealed class CreateCustomerOperationRequest
    {
        public string Company { get; set; }
        public List<Models.D365Customer> Customers { get; set; }
        public List<Models.D365CustomerAddress> Addresses { get; set; }
        public List<Models.D365CustomerContact> Contacts { get; set; }
    }
}
