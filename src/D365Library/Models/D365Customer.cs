/*
 * Holds customer master data and turns it into the SOAP customer record through ToCustTable. Only
 * BPC_headOffice changes form, becoming the service's NoYes enum. Every other property, including
 * the other booleans, is copied as is.
 */
using D365.Soap.PRINOVIO2D365ServiceGroup;

namespace D365Library.Models;

public class D365Customer
{
    public string BPC_BranchNo { get; set; } = null!;
    public string BPC_Tax_VATid { get; set; } = null!;
    public bool BPC_headOffice { get; set; }
    public string CompanyChainId { get; set; } = null!;
    public decimal CreditMax { get; set; }
    public string Currency { get; set; } = null!;
    public string CustGroupId { get; set; } = null!;
    public string Name { get; set; } = null!;
    public string PaymMode { get; set; } = null!;
    public string PaymTermId { get; set; } = null!;
    public string SegmentId { get; set; } = null!;
    public string SubsegmentId { get; set; } = null!;
    public string TaxGroup { get; set; } = null!;
    /// <summary>
    /// Nullable, unlike most strings here, and passed through to the SOAP record even when null.
    /// </summary>
    public string? AccountNum { get; set; }
    public bool MandatoryCreditLimit { get; set; }
    public string DeliveryReason { get; set; } = null!;
    public string Address { get; set; } = null!;
    public bool Ereceipt { get; set; }
    public bool Etax { get; set; }
    public bool PayInSlip { get; set; }
    public string? NameEng { get; set; }

    /// <summary>
    /// Internal, so only library code builds the SOAP object. A property added to this class must
    /// also be added to the initializer below, or it never reaches the service.
    /// </summary>
    internal Vallemex_SVcls_CustTable ToCustTable()
    {
        return new Vallemex_SVcls_CustTable
        {
            BPC_BranchNo = BPC_BranchNo,
            BPC_headOffice = BPC_headOffice ? NoYes.Yes : NoYes.No,
            BPC_Tax_VATid = BPC_Tax_VATid,
            CompanyChainId = CompanyChainId,
            CreditMax = CreditMax,
            Currency = Currency,
            CustGroupId = CustGroupId,
            Name = Name,
            PaymMode = PaymMode,
            PaymTermId = PaymTermId,
            SegmentId = SegmentId,
            SubsegmentId = SubsegmentId,
            TaxGroup = TaxGroup,
            AccountNum = AccountNum,
            MandatoryCreditLimit = MandatoryCreditLimit,
            DeliveryReason = DeliveryReason,
            Address = Address,
            Ereceipt = Ereceipt,
            Etax = Etax,
            PayInSlip = PayInSlip,
            NameEng = NameEng
        };
    }
}
