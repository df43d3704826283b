/*
 * Declares a delivery point: its custom type, an external customer id, four free info fields,
 * delivery and invoice addresses, three remarks, a position, theoretical delivery times, supported
 * products and vehicle types, consumption and capacity figures, last delivery state and a
 * meteorological station link.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts
{
    public interface IDeliveryPoint : ITimestampedEntity, IIdentifiableEntity, IOwnedEntity, ISerializableEntity
    {
        long CustomDeliveryPointTypeId { get; set; }
        string ExternalCustomerId { get; set; }
        string Info1 { get; set; }
        string Info2 { get; set; }
        string Info3 { get; set; }
        string Info4 { get; set; }
        long DeliveryAddressId { get; set; }
        long InvoiceAddressId { get; set; }
        string OfficeRemark { get; set; }
        string InternalRemark { get; set; }
        string ReportRemark { get; set; }
        double Latitude { get; set; }
        double Longitude { get; set; }
        /// <summary>
        /// Theoretical delivery time is split into a base part and a per-unit part.
        /// </summary>
        double BaseDeliveryTheoricalTime { get; set; }
        double PerUnitDeliveryTheoricalTime { get; set; }
        string SupportedProductNumbers { get; set; }
        /// <summary>
        /// Supported products and vehicle types are single strings, not collections; this contract
        /// fixes no separator or format.
        /// </summary>
        string SupportedVehicleTypeIds { get; set; }
        string PeriodType { get; set; }
        double AnnualConsumption { get; set; }
        double ConsumptionCoefficient { get; set; }
        double Capacity { get; set; }
        DateTime LastDelivery { get; set; }
        bool LastOrderMissed { get; set; }
        double LastKnownFillingRate { get; set; }
        long StationId { get; set; }       
        bool UseNearestStation { get; set; }
        double Power { get; set; }
    }
}
