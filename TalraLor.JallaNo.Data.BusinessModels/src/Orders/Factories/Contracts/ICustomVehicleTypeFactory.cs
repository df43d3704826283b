/*
 * Declares two factories for custom vehicle types, differing only by the timestamp argument.
 */
using System;

namespace TalraLor.JallaNo.Data.BusinessModels.Orders.Factories.Contracts
{
    public interface ICustomVehicleTypeFactory
    {
        /// <summary>
        /// Arguments come name, isTrailer, level, an order that differs from the interface's Level,
        /// Name, IsTrailer.
        /// </summary>
        Orders.Contracts.ICustomVehicleType Create(long id, string name, bool isTrailer, long level, DateTime timestamp,
                                                              long customerId = 0);

        Orders.Contracts.ICustomVehicleType Create(long id, string name, bool isTrailer, long level,
                                                             long customerId = 0);
    }
}
