using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{
    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class UserFactory : IUserFactory
    {
    	public IUser Create(long id, long parentUserId, string name, UserTypes userType, int customerNumber, string language, long customerId)
    	{
    		return new User(id, parentUserId, name, userType, customerNumber, language, customerId);
    	}

    	public IUser Create(long id, long parentUserId, string name, UserTypes userType, int customerNumber, string language, bool hasMessagingModule, bool hasOrdersModule, bool hasTalraLorModule, bool hasKollYtrackModule, bool hasRoadbookModule, bool hasEventModule, List<UserAccess> accesses, DateTime timestamp, long customerId)
    	{
    		return new User(id, parentUserId, name, userType, customerNumber, language, hasMessagingModule, hasOrdersModule, hasTalraLorModule, hasKollYtrackModule, hasRoadbookModule, hasEventModule, accesses, timestamp, customerId);
    	}
    }
}
