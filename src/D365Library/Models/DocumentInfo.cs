/*
 * Holds the identifiers of one sales document chain plus the invoice amount as a double.
 */
namespace D365Library.Models;

public class DocumentInfo
{
    public string OrderAccount { get; set; } = null!;
    public string SalesId { get; set; } = null!;
    public string ReceiptNo { get; set; } = null!;
    public string InvoiceId { get; set; } = null!;
    public string InvoicingName { get; set; } = null!;
    public string PackingSlip { get; set; } = null!;
    public double InvoiceAmount { get; set; }
}
