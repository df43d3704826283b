/*
 * Factory contract filling an IUserInfo from its nine values, passed in the same order the
 * interface declares its properties.
 */
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IUserInfoFactory
    {
        IUserInfo Create(long userAccessAuthorityId, string userAccessAuthorityName, long userAccessId, string userAccessName, bool userAccessIsAdmin, long transporterId, string transporterName, long accountId, string accountName);
    }
}
