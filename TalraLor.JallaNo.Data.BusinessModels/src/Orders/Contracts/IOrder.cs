/*
 * Declares an order for a delivery point: planned and delivering vehicles, product, planned date
 * and position, delivery date, planned, effective and remaining quantities, three remarks, receipt
 * and batch numbers, delay, filling rate, status and units.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts
{
    public interface IOrder : ITimestampedEntity, IIdentifiableEntity, IOwnedEntity, ISerializableEntity
    {
        string ExternalOrderId { get; set; }
        long DeliveryPointId { get; set; }
        long PlannedVehicleId { get; set; }
        long DeliveringVehicleId { get; set; }
        long ProductId { get; set; }
        DateTime PlannedOn { get; set; }
        long PlannedPosition { get; set; }
        DateTime DeliveredOn { get; set; }
        double PlannedQuantity { get; set; }
        double EffectiveQuantity { get; set; }
        string InternalRemark { get; set; }
        string ReportRemark { get; set; }
        string DriverRemark { get; set; }
        long ReceiptNumber { get; set; }
        string BatchNumber { get; set; }
        double StillToBeDeliveredQuantity { get; set; }
        DateTime Delay { get; set; }
        string DelayPrecision { get; set; }
        double FillingRate { get; set; }
        /// <summary>
        /// Status is a bare long, and this contract defines none of its values.
        /// </summary>
        long Status { get; set; }
        string Units { get; set; }
    }
}
