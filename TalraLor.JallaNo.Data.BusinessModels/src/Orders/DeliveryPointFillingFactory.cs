namespace TalraLor.JallaNo.Data.BusinessModels.Orders
{
    using Contracts;
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;


    /// <summary>
    /// Factory for DeliveryPointFilling.
    /// </summary>
    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class DeliveryPointFillingFactory : IDeliveryPointFillingFactory
    {
        /// <summary>
        /// Creates a new DeliveryPointFilling
        /// </summary>
        public IDeliveryPointFilling Create(
    long id,
    long deliveryPointId,
    DateTime fillingDate,
    double percentage,
    double capacity,
    byte source,
    long customerId)
        {
            return new DeliveryPointFilling(
                        id,
                        deliveryPointId,
                        fillingDate,
                        percentage,
                        capacity,
                        source,
                        customerId);
        }

        /// <summary>
        /// Creates a new DeliveryPointFilling
        /// </summary>
        public IDeliveryPointFilling Create(
    long id,
    long deliveryPointId,
    DateTime fillingDate,
    double percentage,
    double capacity,
    byte source,
    DateTime timestamp,
    long customerId)
        {
            return new DeliveryPointFilling(
                        id,
                        deliveryPointId,
                        fillingDate,
                        percentage,
                        capacity,
                        source,
                        timestamp,
                        customerId);
        }
    }
}
