/*
 * Carries one tax invoice header gathered from several D365 entities: customer account, invoice
 * identity and dates, invoicing address and tax identity, reference-invoice details, currency, tax
 * group, and both the MST-suffixed and plain balance and tax totals. It also carries the party
 * reference, recipient contact lists and document-level subject and content fields. The Emails and
 * Phones arrays hold recipient contacts, and the Email and Phone properties expose each as one
 * comma-joined string for consumers that need a single text field. Line items travel in
 * TaxInvoiceDetails as TaxInvoiceDetail objects.
 */
using D365Library.Operations;
using System;
using System.Collections.Generic;

namespace D365.Models
{
    /// <summary>
    /// Plain property bag with no validation: strings default to null and numbers to 0, so a partly
    /// filled invoice is accepted, and TaxInvoiceDetails stays null until assigned.
    /// </summary>
    public class TaxInvoice
    {
        //1.Entity.CustTable.DataEntity.
        //	AccountNum
        public string INVOICEACCOUNT { get; set; }
        //2.Entity.CustInvoiceTable.DataEntity.
        //	InvoiceId
        public string INVOICEID { get; set; }
        //	InvoiceDate
        public DateTime INVOICEDATE { get; set; }
        //	ReturnReasonCodeId
        public string RETURNREASONCODEID { get; set; }
        //	CreatedDateTime
        public DateTime CREATEDDATETIME { get; set; }


        //3.Entity.TaxInvoiceTE.DataEntity. +
        //	InvoicingName
        public string INVOICINGNAME { get; set; }
        //	VATNum
        public string BELRELIO_TAX_VATID { get; set; }
        //	CountryRegionId
        public string INVCOUNTRYREGIONID { get; set; }
        //	BELRELIO_BranchNo
        public string BELRELIO_BRANCHNO { get; set; }
        //	ZipCode
        public string INVZIPCODE { get; set; }
        //	Street
        public string INVOICESTREET { get; set; }
        //	County
        public string INVCOUNTY { get; set; }
        //	State
        public string INVSTATE { get; set; }
        //	BELRELIO_RefInvoiceId
        public string BELRELIO_REFINVOICENO { get; set; }
        //	BELRELIO_RefInvoiceDate
        public DateTime BELRELIO_REFINVOICEDATE { get; set; }
        //	CurrencyCode
        public string CURRENCYCODE { get; set; }
        //	TaxGroup
        public string TAXGROUP { get; set; }
        //	SalesBalanceMST
        public double SALESBALANCEMST { get; set; }
        //	SumTaxMST
        public double SUMTAXMST { get; set; }
        //	BELRELIO_RefInviceAmount
        public double BELRELIO_REFINVIOCEAMOUNT { get; set; }
        //	SalesBalance
        public double SALESBALANCE { get; set; }
        //	SumTax
        public double SUMTAX { get; set; }
        //	InvoiceAmount
        public double INVOICEAMOUNT { get; set; }
        //	BELRELIO_PrintInvoice
        public string BELRELIO_PRINTINVOICE { get; set; }
        //	PurchOrderFormNum
        public string PURCHASEORDER { get; set; }
        //	BELRELIO_ReturnReasonCodeId
        public string BELRELIO_RETURNREASONCODEID { get; set; }

        //5.Entity.TaxInvoiceTEDocRulesCoRef.DataEntity. +
        //	PartyType
        public int PartyType { get; set; }
        //	PartyId
        public string PartyId { get; set; }

        //6.Entity.TaxInvoiceTEEInvoiceBDocAdditional.DataEntity.
        //	TaxInvoiceTEEinvoiceBDocAddLines
        //	BD_Subject
        //	BD_Content
        //	BD_URI_ID
        //	BD_URI_ID2
        //	BD_PhoneNumber
        //	BD_PhoneNumber2
        //	BD_TypeCode
        //	BD_Description
        //	BD_DueDateTime

        //7.Electronic.TaxInvoiceTE.Report.Explanatory notes. +
        //	1.TaxInvoicceTE.Email=>axBDocRulesCoRef->Email
        //2.TaxInvoicceTE.Phone=>axBDocRulesCoRef->Phone
        /// <summary>
        /// 1.TaxInvoicceTE.Email=>axBDocRulesCoRef->Email
        /// </summary>
        public string[] Emails { get; set; }

        /// <summary>
        /// Read-only and recomputed on every access by joining Emails with commas and no spaces, so
        /// {"A", "B"} gives "A,B". Null elements become empty segments, an empty array gives an
        /// empty string, and a null Emails gives null.
        /// </summary>
        public string Email
        {
            get
            {
                if (Emails != null)
                {
                    return String.Join(",", Emails);
                }

                return null;
            }
        }
        /// <summary>
        /// 2.TaxInvoicceTE.Phone=>axBDocRulesCoRef->Phone
        /// </summary>
        public string[] Phones { get; set; }
        /// <summary>
        /// Follows the same joining rule as Email, applied to Phones; it has no setter, so callers
        /// change phones only by replacing the Phones array.
        /// </summary>
        public string Phone
        {
            get
            {
                if (Phones != null)
                {
                    return String.Join(",", Phones);
                }

                return null;
            }
        }

        public int EInvoice { get; set; }

        /// <summary>
        /// Separate from RETURNREASONCODEID and BELRELIO_RETURNREASONCODEID; nothing in this class
        /// copies between the three, so each must be set by whoever fills the invoice.
        /// </summary>
        public string ReturnReasonCode { get; set; }

        public string PaymMode { get; set; }

        /// <summary>
        /// These header-level BD_ fields are independent of the per-line BD_Subject and BD_Content
        /// on TaxInvoiceDetail; no code here copies between them.
        /// </summary>
        public string BD_Subject { get; set; }

        public string BD_Content { get; set; }

        public string BD_URI_ID { get; set; }

        public string BD_URI_ID2 { get; set; }

        public string BD_PhoneNumber { get; set; }

        public string BD_PhoneNumber2 { get; set; }

        public string BD_TypeCode { get; set; }

        public string BD_Description { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset due date reads as DateTime.MinValue rather than
        /// null; the same holds for INVOICEDATE, CREATEDDATETIME and BELRELIO_REFINVOICEDATE.
        /// </summary>
        public DateTime BD_DueDateTime { get; set; }

        
        public string TRANSPORT { get; set; }

        //TaxInvoiceDetailDriver
        public List<TaxInvoiceDetail> TaxInvoiceDetails { get; set; }
    }
}
