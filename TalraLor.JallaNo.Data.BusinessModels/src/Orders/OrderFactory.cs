namespace TalraLor.JallaNo.Data.BusinessModels.Orders
{
    using Contracts;
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class OrderFactory : IOrderFactory
    {
        /// <summary>
        /// Creates a new Order
        /// </summary>
        public IOrder Create(
    long id,
    string externalOrderId,
    long deliveryPointId,
    long plannedVehicleId,
    long productId,
    DateTime plannedOn,
    double plannedQuantity,
    string internalRemark,
    string reportRemark,
    DateTime delay,
    string delayPrecision,
    long status,
    long customerId)
        {
            return new Order(
                        id,
                        externalOrderId,
                        deliveryPointId,
                        plannedVehicleId,
                        productId,
                        plannedOn,
                        plannedQuantity,
                        internalRemark,
                        reportRemark,
                        delay,
                        delayPrecision,
                        status,
                        customerId);
        }

        /// <summary>
        /// Creates a new Order
        /// </summary>
        public IOrder Create(
    long id,
    string externalOrderId,
    long deliveryPointId,
    long plannedVehicleId,
    long deliveringVehicleId,
    long productId,
    DateTime plannedOn,
    long plannedPosition,
    DateTime deliveredOn,
    double plannedQuantity,
    double effectiveQuantity,
    string internalRemark,
    string reportRemark,
    string driverRemark,
    long receiptNumber,
    string batchNumber,
    double stillToBeDeliveredQuantity,
    DateTime delay,
    string delayPrecision,
    double fillingRate,
    long status,
    string units,
    DateTime timestamp,
    long customerId)
        {
            return new Order(
                        id,
                        externalOrderId,
                        deliveryPointId,
                        plannedVehicleId,
                        deliveringVehicleId,
                        productId,
                        plannedOn,
                        plannedPosition,
                        deliveredOn,
                        plannedQuantity,
                        effectiveQuantity,
                        internalRemark,
                        reportRemark,
                        driverRemark,
                        receiptNumber,
                        batchNumber,
                        stillToBeDeliveredQuantity,
                        delay,
                        delayPrecision,
                        fillingRate,
                        status,
                        units,
                        timestamp,
                        customerId);
        }
    }
}
