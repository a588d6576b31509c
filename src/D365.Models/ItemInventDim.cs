/*
 * Links an item id to inventory dimension ids, a site id and a location id, all of them strings.
 */
namespace D365.Models;

public class ItemInventDim
{
    public string ITEMID { get; set; }
    public string INVENTDIMID { get; set; }
    public string INVENTDIMIDDEFAULT { get; set; }
    public string INVENTSITEID { get; set; }
    public string INVENTLOCATIONID { get; set; }
}
