/*
 * Declares one operation that takes a dataAreaId and a command string and returns a string.
 */
namespace D365Library.Managers
{
    public interface IToolsManager
    {
        string RunStoredProcedureReturnStr(string dataAreaId, string strExce);
    }
}
