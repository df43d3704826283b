using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders
{
    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class CustomDeliveryPointTypeFactory : ICustomDeliveryPointTypeFactory
    {
    	public ICustomDeliveryPointType Create(long id, string name, long kind, DateTime timestamp, long customerId)
    	{
    		return new CustomDeliveryPointType(id, name, kind, timestamp, customerId);
    	}

    	public ICustomDeliveryPointType Create(long id, string name, long kind, long customerId)
    	{
    		return new CustomDeliveryPointType(id, name, kind, customerId);
    	}
    }
}
