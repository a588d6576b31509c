/*
 * Holds released-product data as strings, including PRICE, so callers must parse the price before
 * doing arithmetic. It also carries a description and an item group id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace D365Library.Models
{
    public class InvenItemReleaseProduct
    {
        public string ITEMID { get; set; }
        public string PRICE { get; set; }
        public string UNITID { get; set; }
        public string Description { get; set; }
        public string ItemGroupId { get; set; }
    }
}
