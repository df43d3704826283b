namespace TalraLor.JallaNo.Data.BusinessModels.Orders
{
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class VehicleProductFactory : IVehicleProductFactory
    {
        /// <summary>
        /// Creates a new VehicleProduct
        /// </summary>
        public IVehicleProduct Create(
    long vehicleId,
    long productId,
    double capacity,
    DateTime timestamp)
        {
            return new VehicleProduct(
                        vehicleId,
                        productId,
                        capacity,
                        timestamp);
        }
    }
}
