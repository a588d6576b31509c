/*
 * Carries one customer postal address and converts it to the SOAP party-address view through
 * ToDirPartyAddress, with isPrimary turned into the NoYes enum.
 */
using D365.Soap.PRINOVIO2D365ServiceGroup;

namespace D365Library.Models;

public class D365CustomerAddress
{
    public string? City { get; set; }
    public string CountryRegionId { get; set; } = null!;
    public string CountyId { get; set; } = null!;
    public string LocationName { get; set; } = null!;
    public string Street { get; set; } = null!;
    public string StreetNumber { get; set; } = null!;
    /// <summary>
    /// The spelling matches the SOAP member of the same name, so the two are copied directly.
    /// </summary>
    public string BuildingCompliment { get; set; } = null!;
    public string BuildingRu { get; set; } = null!;
    public string PostBox { get; set; } = null!;
    public string StateId { get; set; } = null!;
    public string ZipCodeId { get; set; } = null!;
    public string BankBranchNo { get; set; } = null!;
    /// <summary>
    /// No default is set, so 0 is copied into the SOAP view when the caller leaves it unset.
    /// </summary>
    public long RecId { get; set; }
    public bool isPrimary { get; set; }
    /// <summary>
    /// Passed through as a plain int; no range check happens here.
    /// </summary>
    public int roles { get; set; }

    /// <summary>
    /// BuildingRu and BankBranchNo are the only properties whose SOAP names differ (Building_RU,
    /// BPC_BankBranchNo). A new field must be added to the initializer by hand.
    /// </summary>
    internal Vallemex_SVclsDirPartyAddressView ToDirPartyAddress()
    {
        return new Vallemex_SVclsDirPartyAddressView
        {
            City = City,
            CountryRegionId = CountryRegionId,
            CountyId = CountyId,
            LocationName = LocationName,
            StreetNumber = StreetNumber,
            Street = Street,
            BuildingCompliment = BuildingCompliment,
            Building_RU = BuildingRu,
            PostBox = PostBox,
            StateId = StateId,
            ZipCodeId = ZipCodeId,
            BPC_BankBranchNo = BankBranchNo,
            RecId = RecId,
            isPrimary = isPrimary ? NoYes.Yes : NoYes.No,
            roles = roles
        };
    }
}
