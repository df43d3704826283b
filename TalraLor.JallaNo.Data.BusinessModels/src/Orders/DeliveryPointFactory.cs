namespace TalraLor.JallaNo.Data.BusinessModels.Orders
{
    using Contracts;
    using TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;


    /// <summary>
    /// Factory for DeliveryPoint.
    /// </summary>
    [GeneratedCode("DeveloperInTheFlow.FactoryGenerator", "1.0")]
    [DebuggerNonUserCode]
    public class DeliveryPointFactory : IDeliveryPointFactory
    {
        /// <summary>
        /// Creates a new DeliveryPoint
        /// </summary>
        public IDeliveryPoint Create(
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
    long customerId)
        {
            return new DeliveryPoint(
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
                        power,
                        customerId);
        }

        /// <summary>
        /// Creates a new DeliveryPoint
        /// </summary>
        public IDeliveryPoint Create(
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
    long customerId)
        {
            return new DeliveryPoint(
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
                        power,
                        timestamp,
                        customerId);
        }
    }
}
