/*
 * Declares synchronous item lookups, a combination check that returns its explanation through an
 * out string, and an update that takes item and quantity arrays for one production id.
 */
namespace D365Library.Managers
{
    public interface IFormulaCobyManager
    {
        string FindMainItem(string dataAreaId, string itemId);

        bool CanCombine(string dataAreaId, string[] itemIds, out string message);

        void UpdateProdCoBy(string dataAreaId, string prodId, string[] itemId, int[] qty);
    }
}
