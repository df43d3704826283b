/*
 * Declares a short and a full way to build an order.
 */
using System;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts
{
    public interface IOrderFactory
    {
        /// <summary>
        /// The short form omits the delivering vehicle, position, delivery date, effective and
        /// remaining quantities, driver remark, receipt, batch, filling rate, units and timestamp,
        /// and its customerId is required.
        /// </summary>
        Orders.Contracts.IOrder Create(long id, string externalOrderId, long deliveryPointId, long plannedVehicleId, long productId, DateTime plannedOn, double plannedQuantity, string internalRemark, string reportRemark, DateTime delay, string delayPrecision, long status, long customerId);
        /// <summary>
        /// The full form takes every IOrder property in interface order, plus id, a timestamp and
        /// customerId defaulting to 0.
        /// </summary>
        Orders.Contracts.IOrder Create(long id, string externalOrderId, long deliveryPointId, long plannedVehicleId, long deliveringVehicleId, long productId, DateTime plannedOn, long plannedPosition, DateTime deliveredOn, double plannedQuantity, double effectiveQuantity, string internalRemark, string reportRemark, string driverRemark, long receiptNumber, string batchNumber, double stillToBeDeliveredQuantity, DateTime delay, string delayPrecision, double fillingRate, long status, string units, DateTime timestamp, long customerId = 0);
    }
}
