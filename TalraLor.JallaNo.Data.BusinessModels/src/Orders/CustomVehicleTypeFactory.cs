using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders
{
    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class CustomVehicleTypeFactory : ICustomVehicleTypeFactory
    {
    	public ICustomVehicleType Create(long id, string name, bool isTrailer, long level, DateTime timestamp, long customerId)
    	{
    		return new CustomVehicleType(id, name, isTrailer, level, timestamp, customerId);
    	}

    	public ICustomVehicleType Create(long id, string name, bool isTrailer, long level, long customerId)
    	{
    		return new CustomVehicleType(id, name, isTrailer, level, customerId);
    	}
    }
}
