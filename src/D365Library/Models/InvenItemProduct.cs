/*
 * Holds an item's id, name, unit id and price unit, all as strings, so the price unit arrives as
 * text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace D365Library.Models
{
    public class InvenItemProduct
    {
        public string ITEMID { get; set; }
        public string NAME { get; set; }
        public string UNITID { get; set; }
        public string PriceUnit { get; set; }
    }
}
