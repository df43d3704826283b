using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{
    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class WashFactory : IWashFactory
    {
    	public IWash Create(long chipId, bool toWash, System.DateTime fromWhen, long customerId)
    	{
    		return new Wash(chipId, toWash, fromWhen, customerId);
    	}
    }
}
