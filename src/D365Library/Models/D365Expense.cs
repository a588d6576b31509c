/*
 * Holds an expense report header with its transaction lines and file attachments. PersonnelNumber
 * and Purpose carry [Required] for data-annotation validation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace D365Library.Models;

public class D365Expense
{
    public string BOINONBOI { get; set; } = null!;
    public string BusinessUnit { get; set; } = null!;
    public string Department { get; set; } = null!;
    public string Destination { get; set; } = null!;
    [Required]
    public string PersonnelNumber { get; set; } = null!;
    public string Project { get; set; } = null!;
    [Required]
    public string Purpose { get; set; } = null!;
    public string Description { get; set; } = null!;
    /// <summary>
    /// The null! initializer leaves this null, not empty, when a caller supplies no lines.
    /// </summary>
    public List<D365ExpenseTransaction> Transactions { get; set; } = null!;
    public List<D365ExpenseFile> Attachments { get; set; } = null!;
}
