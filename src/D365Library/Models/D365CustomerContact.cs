/*
 * Holds one customer contact and converts it to the SOAP contact-info record. IsPrimary becomes
 * the NoYes enum, and locator, name, type, mail type and RecId are copied unchanged.
 */
using System;
using D365.Soap.PRINOVIO2D365ServiceGroup;

namespace D365Library.Models;

public class D365CustomerContact
{
    public bool IsPrimary { get; set; }
    public string Locator { get; set; } = null!;
    public string Name { get; set; } = null!;
    /// <summary>
    /// Numeric contact type, passed through without a range check.
    /// </summary>
    public int Type { get; set; }
    public string TypeSendMail { get; set; } = null!;
    public long RecId { get; set; }

    internal Vallemex_SVcls_DirPartyContactInfo ToDirPartyContact()
    {
        return new Vallemex_SVcls_DirPartyContactInfo
        {
            IsPrimary = IsPrimary ? NoYes.Yes : NoYes.No,
            Locator = Locator,
            Name = Name,
            Type = Type,
            TypeSendMail = TypeSendMail,
            RecId = RecId
        };
    }
}
