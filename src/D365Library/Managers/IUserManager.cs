/*
 * Declares user account operations, each keyed by a dataAreaId and returning a string.
 */
using D365.Models;

namespace D365Library.Managers
{
    public interface IUserManager
    {
        string AddUser(string dataAreaId, D365User user);

        /// <summary>
        /// Because of params, callers may pass users one at a time, as an array, or not at all,
        /// which yields an empty array.
        /// </summary>
        string AddUsers(string dataAreaId, params D365User[] users);

        string InactiveUser(string dataAreaId, string userId, DateTime dateEffective);

        /// <summary>
        /// employeeNo and email are optional and default to null, here and in EnableUser.
        /// </summary>
        string DisableUser(string dataAreaId, string userId, string employeeNo = null, string email = null);

        string EnableUser(string dataAreaId, string userId, string employeeNo = null, string email = null);
    }
}
