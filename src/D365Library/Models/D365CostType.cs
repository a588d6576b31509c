/*
 * Plain data holder for a cost type: its name, type, numeric id and StdPaiMethod value.
 */
namespace D365Library.Models;

public class D365CostType
{
    public string CostName { get; set; } = null!;
    public string CostType { get; set; } = null!;
    public int CostTypeId { get; set; }
    public string StdPaiMethod { get; set; } = null!;
}
