/*
 * Factory contract building an IVehicle from every property the interface declares, plus id,
 * timestamp and owner.
 */
using System;
using TalraLor.JallaNo.Data.BusinessModels.Contracts;

namespace TalraLor.JallaNo.Data.BusinessModels.Factories.Contracts
{
    public interface IVehicleFactory
    {
        /// <summary>
        /// Arguments follow the interface's property order; customerId defaults to 0 when omitted.
        /// </summary>
        IVehicle Create(long id,
            string plateNumber,
            string shortName, decimal kgResolution, string language, DateTime lastOnlineContact,
            string utiVersion, DateTime utiVersionDate, string lmuVersion, DateTime lmuVersionDate, double lastLatitude,
            double lastLongitude, DateTime lastGpsDate, bool canRince, bool canWash, long customVehicleTypeId, string supportedProductNumbers, DateTime timestamp, long customerId = 0);
    }
}
