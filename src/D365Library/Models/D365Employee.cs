/*
 * Plain holder for employee details: number, name parts, disabled flag, dimension, company, email,
 * party number, and the linked user id with its enabled flag.
 */
namespace D365Library.Models;

public class D365Employee
{
    public string EmployeeNo { get; set; } = null!;
    public string FullName { get; set; } = null!;
    public string FirstName { get; set; } = null!;
    public string LastName { get; set; } = null!;
    public bool IsDisabled { get; set; }
    public string Dimension { get; set; } = null!;
    public string CompanyId { get; set; } = null!;
    public string EmailAddress { get; set; } = null!;
    public string PartyNumber { get; set; } = null!;
    public string UserId { get; set; } = null!;
    public bool UserEnabled { get; set; }
}
