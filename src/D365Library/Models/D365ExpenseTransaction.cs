/*
 * Holds one expense line with amount, cost type, distance, date and optional dimension fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace D365Library.Models;

public class D365ExpenseTransaction
{
    /// <summary>
    /// [Required] on a non-nullable decimal or DateTime does not catch an omitted value, because
    /// the value then defaults to 0 or the minimum date.
    /// </summary>
    [Required]
    public decimal Amount { get; set; }
    public string BOINONBOI { get; set; } = null!;
    public string BusinessUnit { get; set; } = null!;
    [Required]
    public string CostType { get; set; } = null!;
    public string Department { get; set; } = null!;
    [Required]
    public decimal DistanceKM { get; set; }
    public string Project { get; set; } = null!;
    [Required]
    public DateTime TransactionDate { get; set; }
    public string Description { get; set; } = null!;
    public string MainAccount { get; set; } = null!;
}
