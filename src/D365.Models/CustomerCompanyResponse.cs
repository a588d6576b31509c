/*
 * Plain string fields that pair a customer code and data area with responsibility, company, sales
 * and account-relation values.
 */
namespace D365.Models;

public class CustomerCompanyResponse
{
    public string Responsibility { get; set; }
    public string CompanyResponse { get; set; }
    public string SalesResponse { get; set; }
    public string CustomerCode { get; set; }
    public string DataAreaId { get; set; }
    public string AccountRelation { get; set; }
}
