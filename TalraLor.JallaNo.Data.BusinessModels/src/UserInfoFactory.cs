using System.CodeDom.Compiler;
using System.Diagnostics;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{
    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class UserInfoFactory : IUserInfoFactory
    {
    	public IUserInfo Create(long userAccessAuthorityId, string userAccessAuthorityName, long userAccessId, string userAccessName, bool userAccessIsAdmin, long transporterId, string transporterName, long accountId, string accountName)
    	{
    		return new UserInfo(userAccessAuthorityId, userAccessAuthorityName, userAccessId, userAccessName, userAccessIsAdmin, transporterId, transporterName, accountId, accountName);
    	}
    }
}
