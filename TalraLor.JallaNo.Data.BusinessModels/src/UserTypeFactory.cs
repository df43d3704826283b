using System.CodeDom.Compiler;
using System.Diagnostics;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{
    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class UserTypeFactory : IUserTypeFactory
    {
    	public IUserType Create(int id, string code, string nameFrench, string nameGerman, string nameEnglish, string nameItalian)
    	{
    		return new UserType(id, code, nameFrench, nameGerman, nameEnglish, nameItalian);
    	}
    }
}
