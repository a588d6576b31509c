/*
 * Holds one department expense row. AutoMapperProfile maps its branch, expense code and department
 * members explicitly; any other member reaches the SOAP type only by name match.
 */
using System;

namespace D365Library.Models;

public class D365DepartmentExpense
{
    public string DataAreaId { get; set; } = null!;
    public string DepartmentCode { get; set; } = null!;
    public string ExpenseCode { get; set; } = null!;
    public string ExpenseCodeName { get; set; } = null!;
    public decimal Amount { get; set; }
    public string No { get; set; } = null!;
    public string BranchCode { get; set; } = null!;
    public string BranchName { get; set; } = null!;
    public string DepartmentName { get; set; } = null!;
    public DateTime TransDate { get; set; }
}
