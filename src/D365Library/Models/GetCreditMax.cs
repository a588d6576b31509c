/*
 * Holds a single credit limit value as a double.
 */
namespace D365Library.Models;

public class GetCreditMax
{
    public double CreditMax { get; set; }
}
