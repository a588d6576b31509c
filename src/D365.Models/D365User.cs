/*
 * One user's ids, email, names and title, with StartDate and EndDate as non-nullable DateTime
 * values that are DateTime.MinValue when unset.
 */
using System;

namespace D365.Models;

public class D365User
{
    public string Email { get; set; }
    public string EmployeeId { get; set; }
    public DateTime EndDate { get; set; }
    public string FirstName { get; set; }
    public string UserId { get; set; }
    public string LastName { get; set; }
    public string Name { get; set; }
    public DateTime StartDate { get; set; }
    public string Title { get; set; }
}
