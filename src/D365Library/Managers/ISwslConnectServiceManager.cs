/*
 * Declares one synchronous call that sends a list of journal records for a company and returns a
 * string.
 */
using D365.Soap.PRINOVIO2D365ServiceGroup;

namespace D365Library.Managers
{
    public interface ISwslConnectServiceManager
    {
        string CreateJournalToWHM(string dataAreaId, Vallemex_clsJournalToWHMList[] listJournalToWHM);
    }
}
