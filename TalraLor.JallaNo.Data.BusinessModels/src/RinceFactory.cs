using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{
    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class RinceFactory : IRinceFactory
    {
    	public IRince Create(long chipId, bool toRince, System.DateTime fromWhen, long customerId)
    	{
    		return new Rince(chipId, toRince, fromWhen, customerId);
    	}
    }
}
