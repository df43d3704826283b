using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{
    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class UserAccessFactory : IUserAccessFactory
    {
    	public IUserAccess Create(long id, string email, string language, bool isOwner, DateTime accessFrom, DateTime? accessTo, bool accessToUserManagement, bool accessToChipManagement, bool accessToAddressManagement, bool accessToProductManagement, bool accessToMeasuresImportation, bool accessToMeasureEdition, bool accessToMeasureInsertion, bool accessToModuleGeo, int userId, string firstName, string lastName, DateTime timestamp, long customerId)
    	{
    		return new UserAccess(id, email, language, isOwner, accessFrom, accessTo, accessToUserManagement, accessToChipManagement, accessToAddressManagement, accessToProductManagement, accessToMeasuresImportation, accessToMeasureEdition, accessToMeasureInsertion, accessToModuleGeo, userId, firstName, lastName, timestamp, customerId);
    	}
    }
}
