using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;
using TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels
{
    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class VehicleFactory : IVehicleFactory
    {
    	public IVehicle Create(long id, string plateNumber, string shortName, decimal kgResolution, string language, DateTime lastOnlineContact, string utiVersion, DateTime utiVersionDate, string lmuVersion, DateTime lmuVersionDate, double lastLatitude, double lastLongitude, DateTime lastGpsDate, bool canRince, bool canWash, long customVehicleTypeId, string supportedProductNumbers, DateTime timestamp, long customerId)
    	{
    		return new Vehicle(id, plateNumber, shortName, kgResolution, language, lastOnlineContact, utiVersion, utiVersionDate, lmuVersion, lmuVersionDate, lastLatitude, lastLongitude, lastGpsDate, canRince, canWash, customVehicleTypeId, supportedProductNumbers, timestamp, customerId);
    	}
    }
}
