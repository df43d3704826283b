/*
 * Models a delivery order that ties a delivery point, planned and delivering vehicles and a
 * product to planning dates, quantities, remarks, receipt and batch data, a delay and a status,
 * and requests factory generation for IOrderFactory. The short constructor sets DeliveredOn to the
 * Never sentinel and FillingRate to -1. The long one sets every field from its arguments and
 * passes the timestamp to TimestampedEntity. OrderFactory forwards its arguments unchanged to
 * these constructors.
 */
using System;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders
{
    using TalraLor.JallaNo.Data.BusinessModels.Contracts;
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;
    using SystemInterface.Attributes;

    [GenerateFactory(typeof(IOrderFactory))]
    public class Order : TimestampedEntity, IOrder
    {
        public long Id { get; set; }

        public string ExternalOrderId { get; set; }

        public long DeliveryPointId { get; set; }

        public long PlannedVehicleId { get; set; }

        public long DeliveringVehicleId { get; set; }

        public long ProductId { get; set; }

        public DateTime PlannedOn { get; set; }

        public long PlannedPosition { get; set; }

        public DateTime DeliveredOn { get; set; }

        public double PlannedQuantity { get; set; }

        public double EffectiveQuantity { get; set; }

        public string InternalRemark { get; set; }

        public string ReportRemark { get; set; }

        public string DriverRemark { get; set; }

        public long ReceiptNumber { get; set; }

        public string BatchNumber { get; set; }

        public double StillToBeDeliveredQuantity { get; set; }

        /// <summary>
        /// Delay is a DateTime and DelayPrecision is a separate free string; nothing here ties the
        /// two together.
        /// </summary>
        public DateTime Delay { get; set; }

        public string DelayPrecision { get; set; }

        public double FillingRate { get; set; }

        /// <summary>
        /// Status is a raw long, and this class enforces no set of allowed values.
        /// </summary>
        public long Status { get; set; }

        public string Units { get; set; }

        public Order()
        {
        }

        /// <summary>
        /// Takes only planning data and no timestamp, so DeliveringVehicleId, PlannedPosition,
        /// EffectiveQuantity, ReceiptNumber and StillToBeDeliveredQuantity stay 0, while
        /// DriverRemark, BatchNumber and Units stay null.
        /// </summary>
        public Order(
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
            : base(customerId)
        {
            Id = id;
            ExternalOrderId = externalOrderId;
            DeliveryPointId = deliveryPointId;
            PlannedVehicleId = plannedVehicleId;
            ProductId = productId;
            PlannedOn = plannedOn;
            PlannedQuantity = plannedQuantity;
            InternalRemark = internalRemark;
            ReportRemark = reportRemark;
            Delay = delay;
            DelayPrecision = delayPrecision;
            Status = status;

            // Copies the current value of DateExtensions.Never, which with its initial value makes
            // DeliveredOn 1800-01-01 01:00. Because DateTime is a value type, later reassigning
            // Never does not change orders already built.
            DeliveredOn = DateExtensions.Never;
            // Set to -1 instead of the double default of 0; the long constructor stores whatever
            // rate it receives, so -1 appears there only if a caller passes it.
            FillingRate = -1;
        }

        /// <summary>
        /// Sets all 22 order fields from arguments and passes timestamp and customerId to the base,
        /// applying no default or sentinel.
        /// </summary>
        public Order(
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
            : base(timestamp, customerId)
        {
            Id = id;
            ExternalOrderId = externalOrderId;
            DeliveryPointId = deliveryPointId;
            PlannedVehicleId = plannedVehicleId;
            DeliveringVehicleId = deliveringVehicleId;
            ProductId = productId;
            PlannedOn = plannedOn;
            PlannedPosition = plannedPosition;
            DeliveredOn = deliveredOn;
            PlannedQuantity = plannedQuantity;
            EffectiveQuantity = effectiveQuantity;
            InternalRemark = internalRemark;
            ReportRemark = reportRemark;
            DriverRemark = driverRemark;
            ReceiptNumber = receiptNumber;
            BatchNumber = batchNumber;
            StillToBeDeliveredQuantity = stillToBeDeliveredQuantity;
            Delay = delay;
            DelayPrecision = delayPrecision;
            FillingRate = fillingRate;
            Status = status;
            Units = units;
        }
    }
}
