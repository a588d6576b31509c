/*
 * Defines the XML data contracts for a SOAP service whose contract namespace is the Dynamics AX
 * application namespace. Each class is a plain DataContractSerializer shape. Every [DataMember]
 * property becomes a child element named exactly like the property. The assembly-level
 * ContractNamespace puts every type in this CLR namespace into that XML namespace. No member sets
 * Name or Order, so elements are written in ordinal order of property name, with uppercase sorting
 * before lowercase. The classes have no behaviour: callers set properties and hand instances to
 * the serializer, or read them back from a deserialized response.
 */
using System;
using System.Runtime.Serialization;

[assembly: ContractNamespace("http://schemas.datacontract.org/2004/07/Dynamics.AX.Application", ClrNamespace = "D365.Soap.PRINOVIO2D365ServiceGroup")]

namespace D365.Soap.PRINOVIO2D365ServiceGroup
{
    /// <summary>
    /// The enum has no contract attributes, so DataContractSerializer writes a value as its member
    /// name text, No or Yes, rather than as 0 or 1. An incoming text other than these two names
    /// fails deserialization. No is the value a NoYes property keeps when its element is absent
    /// from the XML.
    /// </summary>
    public enum NoYes
    {
        No,
        Yes
    }

    /// <summary>
    /// Has the same three values as PRINOVIO2D365_ProdJournalRoute but in mixed case. Element names
    /// follow property names exactly, so ProdId and PRODID are different XML elements and the two
    /// classes are not interchangeable on the wire.
    /// </summary>
    [DataContract]
    public class PRINOVIO2D365_AfterPrintType
    {
        [DataMember]
        public string ProdId { get; set; }

        /// <summary>
        /// Decimal is written as xs:decimal, so a value such as 12.5 round-trips exactly. When the
        /// element is missing on read, the property stays 0 rather than null.
        /// </summary>
        [DataMember]
        public decimal QtyGood { get; set; }

        [DataMember]
        public string WrkCtrId { get; set; }
    }

    /// <summary>
    /// Has no data members, so it serializes as an empty element, and child elements in an incoming
    /// payload are not mapped onto it.
    /// </summary>
    [DataContract]
    public class PRINOVIO2D365_AxAddress
    {
    }

    [DataContract]
    public class PRINOVIO2D365_AxdEntity_SalesLine
    {
        [DataMember]
        public string ItemId { get; set; }
    }

    [DataContract]
    public class PRINOVIO2D365_AxdEntity_SalesTable
    {
        [DataMember]
        public string CustAccount { get; set; }
    }

    [DataContract]
    public class PRINOVIO2D365_AxGetInvoiceAndItem
    {
    }

    [DataContract]
    public class PRINOVIO2D365_AxGetInvoiceNoDetail
    {
    }

    [DataContract]
    public class PRINOVIO2D365_AxGetPicking
    {
    }

    [DataContract]
    public class PRINOVIO2D365_AxItem
    {
    }

    [DataContract]
    public class PRINOVIO2D365_AXProdDetail
    {
    }

    [DataContract]
    public class PRINOVIO2D365_AXSMO
    {
    }

    [DataContract]
    public class PRINOVIO2D365_AXWRKCTRIDDigital
    {
    }

    [DataContract]
    public class PRINOVIO2D365_BillReport
    {
    }

    /// <summary>
    /// Element order follows the ordinal sort of property names. That is why InventDimLocation
    /// comes after ITEMNAME, since lowercase n sorts after uppercase T, and why the lowercase bpc
    /// members come last. Renaming a property changes both its element name and where the
    /// serializer expects it in the sequence.
    /// </summary>
    [DataContract]
    public class PRINOVIO2D365_BOM
    {
        [DataMember]
        public string BOMID { get; set; }

        [DataMember]
        public decimal BOMQTY { get; set; }

        [DataMember]
        public decimal BOMQTYSERIE { get; set; }

        [DataMember]
        public string CONFIGID { get; set; }

        [DataMember]
        public string INVENTDIMID { get; set; }

        [DataMember]
        public string INVENTLOCATIONID { get; set; }

        [DataMember]
        public string ITEMGROUPID { get; set; }

        [DataMember]
        public string ITEMID { get; set; }

        [DataMember]
        public string ITEMNAME { get; set; }

        [DataMember]
        public string InventDimLocation { get; set; }

        [DataMember]
        public string POSITION { get; set; }

        [DataMember]
        public decimal PRICE { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public string UNITID { get; set; }

        [DataMember]
        public string bpcPAPERBACKCOLOR { get; set; }

        [DataMember]
        public string bpcPAPERDESCRIPTION { get; set; }

        [DataMember]
        public string bpcPAPERFRONTCOLOR { get; set; }

        [DataMember]
        public string bpcPAPERREMARK { get; set; }

        [DataMember]
        public string bpcPAPERTYPE { get; set; }
    }

    [DataContract]
    public class PRINOVIO2D365_BOMARR
    {
    }

    [DataContract]
    public class PRINOVIO2D365_BPCPRODLOSSTABLE
    {
    }

    [DataContract]
    public class PRINOVIO2D365_BPCPRODLOSSTIME
    {
    }

    [DataContract]
    public class PRINOVIO2D365_CUSTTABLE
    {
    }

    [DataContract]
    public class PRINOVIO2D365_CustVendExternalItem
    {
    }

    [DataContract]
    public class PRINOVIO2D365_DIGITALPRODJOURNALROUTE
    {
    }

    [DataContract]
    public class PRINOVIO2D365_InventDim
    {
    }

    [DataContract]
    public class PRINOVIO2D365_INVENTJOURNALNAME
    {
    }

    [DataContract]
    public class PRINOVIO2D365_INVENTLOCATION
    {
    }

    [DataContract]
    public class PRINOVIO2D365_InventTable
    {
    }

    [DataContract]
    public class PRINOVIO2D365_INVENTTABLEMODULE
    {
    }

    [DataContract]
    public class PRINOVIO2D365_InvoiceInfoFromPONo
    {
    }

    [DataContract]
    public class PRINOVIO2D365_ItemConsump
    {
    }

    [DataContract]
    public class PRINOVIO2D365_ItemDetail
    {
    }

    [DataContract]
    public class PRINOVIO2D365_ItemMoving
    {
    }

    [DataContract]
    public class PRINOVIO2D365_ItemOnHand
    {
    }

    [DataContract]
    public class PRINOVIO2D365_NUMBERSEQUENCETABLE
    {
    }

    [DataContract]
    public class PRINOVIO2D365_Picking
    {
    }

    [DataContract]
    public class PRINOVIO2D365_PickingListItems
    {
    }

    [DataContract]
    public class PRINOVIO2D365_ProdJournal
    {
    }

    /// <summary>
    /// Holds the same members as PRINOVIO2D365_AfterPrintType in upper case. The casing of each
    /// property is its element name, so changing it breaks matching against the service's XML.
    /// </summary>
    [DataContract]
    public class PRINOVIO2D365_ProdJournalRoute
    {
        [DataMember]
        public string PRODID { get; set; }

        [DataMember]
        public decimal QTYGOOD { get; set; }

        [DataMember]
        public string WRKCTRID { get; set; }
    }

    [DataContract]
    public class PRINOVIO2D365_ProdTable
    {
        [DataMember]
        public string ITEMID { get; set; }

        [DataMember]
        public string PRODID { get; set; }

        [DataMember]
        public decimal QTYSTUP { get; set; }
    }

    [DataContract]
    public class PRINOVIO2D365_PropertyJournal
    {
    }

    [DataContract]
    public class PRINOVIO2D365_PurchLine
    {
    }

    [DataContract]
    public class PRINOVIO2D365_PurchTable
    {
    }

    [DataContract]
    public class PRINOVIO2D365_ReportPickingList
    {
    }

    [DataContract]
    public class PRINOVIO2D365_SalesLineAmount
    {
    }

    [DataContract]
    public class PRINOVIO2D365_SalesTable
    {
        [DataMember]
        public string CustAccount { get; set; }

        /// <summary>
        /// The date travels as plain text, not DateTime, so no parsing or time-zone conversion
        /// happens during serialization. The caller decides the format.
        /// </summary>
        [DataMember]
        public string DateDelivery { get; set; }

        [DataMember]
        public string SalesID { get; set; }

        [DataMember]
        public string SalesName { get; set; }
    }

    [DataContract]
    public class PRINOVIO2D365_SMMSALESUNIT
    {
    }

    [DataContract]
    public class PRINOVIO2D365_SYSEXCEPTIONTABLE
    {
    }

    [DataContract]
    public class PRINOVIO2D365_UNITCONVERT
    {
    }

    [DataContract]
    public class PRINOVIO2D365_VendTable
    {
    }

    [DataContract]
    public class PRINOVIO2D365_WMSLOCATION
    {
    }

    [DataContract]
    public class PRINOVIO2D365_WORKCENTERTIMETABLE
    {
    }

    [DataContract]
    public class PRINOVIO2D365_WRKCTRTABLE
    {
    }

    [DataContract]
    public class Vallemex_clsJournalToWHMList
    {
    }

    /// <summary>
    /// StartDate and EndDate are non-nullable DateTime. A missing element leaves DateTime.MinValue,
    /// which callers must tell apart from a real date.
    /// </summary>
    [DataContract]
    public class Vallemex_clsListEmpeo
    {
        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string EmployeeId { get; set; }

        [DataMember]
        public DateTime EndDate { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string NAME { get; set; }

        [DataMember]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Starts with a lowercase letter, so it sorts after every uppercase-initial member and is
        /// the last element in the serialized sequence.
        /// </summary>
        [DataMember]
        public string title { get; set; }
    }

    [DataContract]
    public class Vallemex_clsListEmpExpense
    {
        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public string Brn { get; set; }

        [DataMember]
        public string BrnName { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string CodeName { get; set; }

        [DataMember]
        public string Department { get; set; }

        [DataMember]
        public string DepartmentName { get; set; }

        [DataMember]
        public string No { get; set; }

        /// <summary>
        /// Written in xs:dateTime form according to its DateTimeKind. A Utc value ends in Z, a
        /// Local value carries an offset, and an Unspecified value carries neither.
        /// </summary>
        [DataMember]
        public DateTime TransDate { get; set; }
    }

    [DataContract]
    public class Vallemex_svcls_ARBillLine
    {
    }

    [DataContract]
    public class Vallemex_svcls_ARBillTable
    {
    }

    [DataContract]
    public class Vallemex_svcls_AssetTable
    {
    }

    [DataContract]
    public class Vallemex_SVcls_AssignRoleUser
    {
    }

    [DataContract]
    public class Vallemex_svcls_BankStmtISOAccountStatement
    {
    }

    [DataContract]
    public class Vallemex_svcls_BankStmtISOReportEntry
    {
    }

    [DataContract]
    public class Vallemex_svcls_CreateLedgerTable
    {
    }

    [DataContract]
    public class Vallemex_svcls_CreateProduct
    {
    }

    [DataContract]
    public class Vallemex_svcls_CustPayment
    {
    }

    /// <summary>
    /// Flags come in two forms here. BPC_headOffice uses NoYes and serializes as No or Yes text.
    /// Ereceipt, Etax, MandatoryCreditLimit and PayInSlip are bool and serialize as true or false.
    /// Switching a member between the two types changes its wire format.
    /// </summary>
    [DataContract]
    public class Vallemex_SVcls_CustTable
    {
        [DataMember]
        public string AccountNum { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string BPC_BranchNo { get; set; }

        [DataMember]
        public string BPC_Tax_VATid { get; set; }

        [DataMember]
        public NoYes BPC_headOffice { get; set; }

        [DataMember]
        public string CompanyChainId { get; set; }

        /// <summary>
        /// An absent element reads back as 0, which cannot be told apart from an explicit zero.
        /// </summary>
        [DataMember]
        public decimal CreditMax { get; set; }

        [DataMember]
        public string Currency { get; set; }

        [DataMember]
        public string CustGroupId { get; set; }

        [DataMember]
        public string DeliveryReason { get; set; }

        [DataMember]
        public bool Ereceipt { get; set; }

        [DataMember]
        public bool Etax { get; set; }

        [DataMember]
        public bool MandatoryCreditLimit { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string NameEng { get; set; }

        [DataMember]
        public bool PayInSlip { get; set; }

        [DataMember]
        public string PaymMode { get; set; }

        [DataMember]
        public string PaymTermId { get; set; }

        [DataMember]
        public string SegmentId { get; set; }

        [DataMember]
        public string SubsegmentId { get; set; }

        [DataMember]
        public string TaxGroup { get; set; }
    }

    [DataContract]
    public class Vallemex_svcls_DeliveryAddress
    {
    }

    [DataContract]
    public class Vallemex_svcls_DeliveryNote
    {
    }

    [DataContract]
    public class Vallemex_svcls_DeliveryNoteItem
    {
    }

    [DataContract]
    public class Vallemex_SVcls_DirPartyContactInfo
    {
        [DataMember]
        public NoYes IsPrimary { get; set; }

        [DataMember]
        public string Locator { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public long RecId { get; set; }

        /// <summary>
        /// A plain int, so any integer value passes through unchecked. No enum constrains its
        /// range.
        /// </summary>
        [DataMember]
        public int Type { get; set; }

        [DataMember]
        public string TypeSendMail { get; set; }
    }

    [DataContract]
    public class Vallemex_svcls_EcoResCategory
    {
    }

    [DataContract]
    public class Vallemex_SVcls_GenerateBatchMovement
    {
    }

    [DataContract]
    public class Vallemex_SVcls_ImageToByte
    {
        /// <summary>
        /// Byte arrays are written as base64 text, so the payload grows by about a third. A null
        /// array serializes as a nil element, while an empty array gives an empty element.
        /// </summary>
        [DataMember]
        public byte[] __k_getsetByte { get; set; }

        [DataMember]
        public string __k_getsetContentType { get; set; }

        [DataMember]
        public string __k_getsetName { get; set; }
    }

    [DataContract]
    public class Vallemex_SVcls_InventDim
    {
    }

    [DataContract]
    public class Vallemex_SVcls_InventJournalTable
    {
    }

    [DataContract]
    public class Vallemex_SVcls_InventJournalTrans
    {
    }

    [DataContract]
    public class Vallemex_SVcls_ProdJournalBom
    {
    }

    [DataContract]
    public class Vallemex_SVcls_ProdJournalProd
    {
    }

    [DataContract]
    public class Vallemex_SVcls_ProdJournalTable
    {
    }

    [DataContract]
    public class Vallemex_svcls_ProdRoute
    {
    }

    [DataContract]
    public class Vallemex_SVcls_ProdTable
    {
    }

    [DataContract]
    public class Vallemex_svcls_PurchReqLine
    {
    }

    [DataContract]
    public class Vallemex_svcls_PurchReqTable
    {
    }

    [DataContract]
    public class Vallemex_svcls_Recalculate
    {
    }

    [DataContract]
    public class Vallemex_svcls_Result
    {
    }

    [DataContract]
    public class Vallemex_svclsBOM
    {
    }

    [DataContract]
    public class Vallemex_svclsDepartments
    {
    }

    [DataContract]
    public class Vallemex_SVclsDirPartyAddressView
    {
        [DataMember]
        public string BPC_BankBranchNo { get; set; }

        [DataMember]
        public string BuildingCompliment { get; set; }

        [DataMember]
        public string Building_RU { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string CountryRegionId { get; set; }

        [DataMember]
        public string CountyId { get; set; }

        [DataMember]
        public string LocationName { get; set; }

        [DataMember]
        public string PostBox { get; set; }

        /// <summary>
        /// Long rather than string, so an absent element reads back as 0.
        /// </summary>
        [DataMember]
        public long RecId { get; set; }

        [DataMember]
        public string StateId { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string StreetNumber { get; set; }

        [DataMember]
        public string ZipCodeId { get; set; }

        /// <summary>
        /// isPrimary and roles start lowercase, so they follow every uppercase-initial member and
        /// are the last two elements in the sequence.
        /// </summary>
        [DataMember]
        public NoYes isPrimary { get; set; }

        [DataMember]
        public int roles { get; set; }
    }

    [DataContract]
    public class Vallemex_svclsLocationWHM
    {
    }

    [DataContract]
    public class Vallemex_svclsManifestLine
    {
    }

    [DataContract]
    public class Vallemex_svclsManifestTable
    {
    }

    [DataContract]
    public class Vallemex_svclsMappingMainAccount
    {
    }

    /// <summary>
    /// Has no data members, like the other empty contracts here. Adding a [DataMember] changes its
    /// XML shape, so the service side must expect the new element.
    /// </summary>
    [DataContract]
    public class Vallemex_svclsSettleTransaction
    {
    }
}
