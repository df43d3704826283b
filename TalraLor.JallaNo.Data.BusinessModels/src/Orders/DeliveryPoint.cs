/*
 * Models a delivery point: its type, addresses, remarks, position, theoretical delivery times,
 * consumption and capacity figures, last delivery state and station link, and requests factory
 * generation for IDeliveryPointFactory. DeliveryPointFactory forwards its Create arguments one for
 * one to the two value constructors. Those constructors pass the owner, and in one case a
 * timestamp, to TimestampedEntity, then copy the remaining 28 arguments through Init. No value is
 * checked or derived: every property is stored as given and stays settable afterward.
 */
using System;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders
{
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Contracts;
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;
    using SystemInterface.Attributes;

    [GenerateFactory(typeof(IDeliveryPointFactory))]
    public class DeliveryPoint : TimestampedEntity, IDeliveryPoint
    {
        public long Id { get; set; }

        /// <summary>
        /// Holds the Id of a CustomDeliveryPointType and keeps no object reference, so lookups go
        /// through the id.
        /// </summary>
        public long CustomDeliveryPointTypeId { get; set; }

        public string ExternalCustomerId { get; set; }

        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        /// <summary>
        /// Delivery and invoice addresses are separate ids, so they may point to the same address
        /// or to different ones.
        /// </summary>
        public long DeliveryAddressId { get; set; }

        public long InvoiceAddressId { get; set; }

        public string OfficeRemark { get; set; }

        public string InternalRemark { get; set; }

        public string ReportRemark { get; set; }

        /// <summary>
        /// Latitude and Longitude are plain doubles with no range check, so out-of-range
        /// coordinates are stored unchanged.
        /// </summary>
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        /// <summary>
        /// BaseDeliveryTheoricalTime and PerUnitDeliveryTheoricalTime are stored separately, and
        /// this class computes no total time from them.
        /// </summary>
        public double BaseDeliveryTheoricalTime { get; set; }

        public double PerUnitDeliveryTheoricalTime { get; set; }

        /// <summary>
        /// Product numbers and vehicle type ids are each held as one string, and nothing here
        /// splits or checks their contents.
        /// </summary>
        public string SupportedProductNumbers { get; set; }

        public string SupportedVehicleTypeIds { get; set; }

        public string PeriodType { get; set; }

        /// <summary>
        /// AnnualConsumption, ConsumptionCoefficient and Capacity are independent doubles, and none
        /// is derived from the others.
        /// </summary>
        public double AnnualConsumption { get; set; }

        public double ConsumptionCoefficient { get; set; }

        public double Capacity { get; set; }

        /// <summary>
        /// LastDelivery is a non-nullable DateTime, so a point without a delivery still holds a
        /// date, which is DateTime.MinValue after the parameterless constructor.
        /// </summary>
        public DateTime LastDelivery { get; set; }

        public bool LastOrderMissed { get; set; }

        /// <summary>
        /// LastKnownFillingRate is stored as a raw double whose scale is not fixed here.
        /// </summary>
        public double LastKnownFillingRate { get; set; }

        /// <summary>
        /// StationId and UseNearestStation are both stored as given, and this class does not decide
        /// which one applies.
        /// </summary>
        public long StationId { get; set; }

        public bool UseNearestStation { get; set; }

        public double Power { get; set; }

        /// <summary>
        /// Leaves every property at its type default and passes nothing to the base constructor
        /// explicitly.
        /// </summary>
        public DeliveryPoint()
        {
        }

        /// <summary>
        /// Takes no timestamp and calls the base constructor with the owner only; customerId
        /// defaults to 0 when omitted, though DeliveryPointFactory always passes one.
        /// </summary>
        public DeliveryPoint(
            long id,
            long customDeliveryPointTypeId,
            string externalCustomerId,
            string info1,
            string info2,
            string info3,
            string info4,
            long deliveryAddressId,
            long invoiceAddressId,
            string officeRemark,
            string internalRemark,
            string reportRemark,
            double latitude,
            double longitude,
            double baseDeliveryTheoricalTime,
            double perUnitDeliveryTheoricalTime,
            string supportedProductNumbers,
            string supportedVehicleTypeIds,
            string periodType,
            double annualConsumption,
            double consumptionCoefficient,
            double capacity,
            DateTime lastDelivery,
            bool lastOrderMissed,
            double lastKnownFillingRate,
            long stationId,
            bool useNearestStation,
            double power,
            long customerId = 0)
            : base(customerId)
        {
            // Arguments reach Init by position, and the list has runs of same-typed parameters
            // such as info1 to info4 or latitude through perUnitDeliveryTheoricalTime, so a
            // swapped pair still compiles and lands in the wrong property.
            Init(
                        id,
                        customDeliveryPointTypeId,
                        externalCustomerId,
                        info1,
                        info2,
                        info3,
                        info4,
                        deliveryAddressId,
                        invoiceAddressId,
                        officeRemark,
                        internalRemark,
                        reportRemark,
                        latitude,
                        longitude,
                        baseDeliveryTheoricalTime,
                        perUnitDeliveryTheoricalTime,
                        supportedProductNumbers,
                        supportedVehicleTypeIds,
                        periodType,
                        annualConsumption,
                        consumptionCoefficient,
                        capacity,
                        lastDelivery,
                        lastOrderMissed,
                        lastKnownFillingRate,
                        stationId,
                        useNearestStation,
                        power);
        }

        /// <summary>
        /// Matches the constructor above except that timestamp goes to the base constructor with
        /// the owner; timestamp sits just before customerId, so both overloads share the same
        /// leading 28 parameters.
        /// </summary>
        public DeliveryPoint(
            long id,
            long customDeliveryPointTypeId,
            string externalCustomerId,
            string info1,
            string info2,
            string info3,
            string info4,
            long deliveryAddressId,
            long invoiceAddressId,
            string officeRemark,
            string internalRemark,
            string reportRemark,
            double latitude,
            double longitude,
            double baseDeliveryTheoricalTime,
            double perUnitDeliveryTheoricalTime,
            string supportedProductNumbers,
            string supportedVehicleTypeIds,
            string periodType,
            double annualConsumption,
            double consumptionCoefficient,
            double capacity,
            DateTime lastDelivery,
            bool lastOrderMissed,
            double lastKnownFillingRate,
            long stationId,
            bool useNearestStation,
            double power,
            DateTime timestamp,
            long customerId = 0)
            : base(
                   timestamp,
                   customerId)
        {
            Init(
                        id,
                        customDeliveryPointTypeId,
                        externalCustomerId,
                        info1,
                        info2,
                        info3,
                        info4,
                        deliveryAddressId,
                        invoiceAddressId,
                        officeRemark,
                        internalRemark,
                        reportRemark,
                        latitude,
                        longitude,
                        baseDeliveryTheoricalTime,
                        perUnitDeliveryTheoricalTime,
                        supportedProductNumbers,
                        supportedVehicleTypeIds,
                        periodType,
                        annualConsumption,
                        consumptionCoefficient,
                        capacity,
                        lastDelivery,
                        lastOrderMissed,
                        lastKnownFillingRate,
                        stationId,
                        useNearestStation,
                        power);
        }

        /// <summary>
        /// Both value constructors share this assignment step. A new property must be added here,
        /// to both constructor signatures and to both factory Create methods, with the argument
        /// order kept aligned.
        /// </summary>
        private void Init(
                    long id,
                    long customDeliveryPointTypeId,
                    string externalCustomerId,
                    string info1,
                    string info2,
                    string info3,
                    string info4,
                    long deliveryAddressId,
                    long invoiceAddressId,
                    string officeRemark,
                    string internalRemark,
                    string reportRemark,
                    double latitude,
                    double longitude,
                    double baseDeliveryTheoricalTime,
                    double perUnitDeliveryTheoricalTime,
                    string supportedProductNumbers,
                    string supportedVehicleTypeIds,
                    string periodType,
                    double annualConsumption,
                    double consumptionCoefficient,
                    double capacity,
                    DateTime lastDelivery,
                    bool lastOrderMissed,
                    double lastKnownFillingRate,
                    long stationId,
                    bool useNearestStation,
                    double power)
        {
            // Assigns straight through with no null, range or duplicate checks, so null strings
            // stay null.
            this.Id = id;
            this.CustomDeliveryPointTypeId = customDeliveryPointTypeId;
            this.ExternalCustomerId = externalCustomerId;
            this.Info1 = info1;
            this.Info2 = info2;
            this.Info3 = info3;
            this.Info4 = info4;
            this.DeliveryAddressId = deliveryAddressId;
            this.InvoiceAddressId = invoiceAddressId;
            this.OfficeRemark = officeRemark;
            this.InternalRemark = internalRemark;
            this.ReportRemark = reportRemark;
            this.Latitude = latitude;
            this.Longitude = longitude;
            this.BaseDeliveryTheoricalTime = baseDeliveryTheoricalTime;
            this.PerUnitDeliveryTheoricalTime = perUnitDeliveryTheoricalTime;
            this.SupportedProductNumbers = supportedProductNumbers;
            this.SupportedVehicleTypeIds = supportedVehicleTypeIds;
            this.PeriodType = periodType;
            this.AnnualConsumption = annualConsumption;
            this.ConsumptionCoefficient = consumptionCoefficient;
            this.Capacity = capacity;
            this.LastDelivery = lastDelivery;
            this.LastOrderMissed = lastOrderMissed;
            this.LastKnownFillingRate = lastKnownFillingRate;
            this.StationId = stationId;
            this.UseNearestStation = useNearestStation;
            this.Power = power;
        }
    }
}
