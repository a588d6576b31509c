/*
 * Holds one line of a tax invoice, tied to its header by INVOICEID and carried in
 * TaxInvoice.TaxInvoiceDetails. It records item, name, unit price, quantity, national unit code,
 * tax group and item tax group, line amount, per-line subject and content, an integer
 * BELRELIO_NOTSHOW value and a tax value.
 */
namespace D365.Models
{
    /// <summary>
    /// LINENUM is a double rather than an integer, so line numbers are not restricted to whole
    /// values.
    /// </summary>
    public class TaxInvoiceDetail
    {
        //1.TaxInvoicceDetail.LineNum
        public double LINENUM { get; set; }
        //2.TaxInvoicceDetail.InvoiceId
        public string INVOICEID { get; set; }
        //3.TaxInvoicceDetail.ItemId
        public string ITEMID { get; set; }
        //4.TaxInvoicceDetail.Name
        public string NAME { get; set; }
        //5.TaxInvoicceDetail.SalesPrice
        public double SALESPRICE { get; set; }
        //6.TaxInvoicceDetail.Qty
        public double QTY { get; set; }
        //7.TaxInvoicceDetail.UnitNationalCode
        public string UNITNATIONALCODE { get; set; }
        //8.TaxInvoicceDetail.TaxGroup
        public string TAXGROUP { get; set; }
        //9.TaxInvoicceDetail.TaxItemGroup
        public string TAXITEMGROUP { get; set; }
        //10.TaxInvoicceDetail.LineAmount
        public double LINEAMOUNT { get; set; }


        //11.TaxInvoicceDetail.BD_INV_SUBJECT
        public string BD_Subject { get; set; }
        //12.TaxInvoicceDetail.BD_INV_CONTENT
        public string BD_Content { get; set; }
        public int BELRELIO_NOTSHOW { get; set; }
        /// <summary>
        /// TAXVALUE is stored on its own; nothing here derives it from LINEAMOUNT, QTY or the tax
        /// groups.
        /// </summary>
        public double TAXVALUE { get; set; }
    }
}
