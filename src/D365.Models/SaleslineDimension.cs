/*
 * Pairs a SalesId and ItemId with a default dimension and its display value.
 */
namespace D365.Models;

public class SaleslineDimension
{
    public string SalesId { get; set; }
    public string ItemId { get; set; }
    public string DEFAULTDIMENSION { get; set; }
    public string DisplayValue { get; set; }
}
