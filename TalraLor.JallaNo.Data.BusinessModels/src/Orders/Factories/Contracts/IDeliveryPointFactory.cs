/*
 * Declares two factories building an IDeliveryPoint from every property the interface declares, in
 * the same order, plus id and owner. The overloads are identical except that the second takes a
 * timestamp just before customerId, which defaults to 0 in both.
 */
using System;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts
{
    public interface IDeliveryPointFactory
    {
        /// <summary>
        /// With no timestamp argument, the entity's timestamp is left to the implementation. Many
        /// adjacent parameters share a type (the info strings, the three remarks, the coordinates
        /// and time doubles), so a swapped pair still compiles; named arguments keep such calls
        /// readable.
        /// </summary>
        Orders.Contracts.IDeliveryPoint Create(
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
            long customerId = 0);

        /// <summary>
        /// Both overloads share their first 28 parameter types, so the 29th argument picks one: for
        /// example a DateTime there selects this overload, while a long there binds to customerId
        /// of the first.
        /// </summary>
        Orders.Contracts.IDeliveryPoint Create(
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
            long customerId = 0);
    }
}
