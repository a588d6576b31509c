/*
 * Holds a single ProdId string as its only property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace D365Library.Models
{
    public class GetProdId
    {
        public string ProdId { get; set; }
    }
}
