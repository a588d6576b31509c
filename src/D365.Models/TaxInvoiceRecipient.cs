namespace D365.Models
{
    /// <summary>
    /// Recipient contact data. Email and Phone are single strings here, not arrays like on
    /// TaxInvoice.
    /// </summary>
    public class TaxInvoiceRecipient
    {
        /// <summary>
        /// 1.	Customer.Name
        /// </summary>
        public string NAME { get; set; }
        /// <summary>
        /// 2.	Electronic Mail Table.Email
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 3.	Electronic Mail Table.Phone
        /// </summary>
        public string Phone { get; set; }

        public string CUSTACCOUNT { get; set; }

    }
}
